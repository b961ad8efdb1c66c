namespace A
{
	/// <summary>
	/// Root element. Children are added in order screen, overlay, popup, so later ones draw and hit
	/// on top.
	/// </summary>
	public sealed class XO : SI
	{
		public EP friendAddingScreen { get; private set; }

		public YO blockingElement { get; private set; }

		public AP friendAddingResultPopup { get; private set; }

		public XO(WI __manager) : base(__manager)
		{
		}

		public XO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 1;
			name = "UI";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

	  
			friendAddingScreen = new EP(interfacePageContent);
			friendAddingScreen.XC(__parent);
			IK().A(friendAddingScreen);
	  
			// Starts hidden and is shown only while the popup is shown.
			blockingElement = new YO(interfacePageContent);
			blockingElement.XC(__parent);
			IK().A(blockingElement);
	  
			// Added last so it sits above the overlay it relies on.
			friendAddingResultPopup = new AP(interfacePageContent);
			friendAddingResultPopup.XC(__parent);
			IK().A(friendAddingResultPopup);

			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
