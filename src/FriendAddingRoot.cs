namespace A
{
	/// <summary>
	/// Root element. Children are added in order screen, overlay, popup, so later ones draw and hit
	/// on top.
	/// </summary>
	public sealed class FriendAddingRoot : Element
	{
		public FriendAddingArea friendAddingScreen { get; private set; }

		public FriendAddingOverlay blockingElement { get; private set; }

		public FriendAddingResultPopup friendAddingResultPopup { get; private set; }

		public FriendAddingRoot(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingRoot()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 1;
			name = "UI";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

	  
			friendAddingScreen = new FriendAddingArea(interfacePageContent);
			friendAddingScreen.Init(__parent);
			GetManager().Add(friendAddingScreen);
	  
			// Starts hidden and is shown only while the popup is shown.
			blockingElement = new FriendAddingOverlay(interfacePageContent);
			blockingElement.Init(__parent);
			GetManager().Add(blockingElement);
	  
			// Added last so it sits above the overlay it relies on.
			friendAddingResultPopup = new FriendAddingResultPopup(interfacePageContent);
			friendAddingResultPopup.Init(__parent);
			GetManager().Add(friendAddingResultPopup);

			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
