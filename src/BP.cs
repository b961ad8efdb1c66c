namespace A
{
	/// <summary>
	/// Close icon pinned to the popup's top-right corner.
	/// </summary>
	public sealed class BP : SI
	{
		public CP closeButtonZone { get; private set; }

		public BP(WI __manager) : base(__manager)
		{
		}

		public BP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 18;
			name = "PopupClose";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new FL(GM.CG(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Anchor 1/0 with offsets 10 and −10 nudges the icon partly outside the corner.
			layout = new UK(elementVisual, new VK(1f, 0f, 0f, 0f, false), new VK(0.5f, 0.5f, 10f, -10f, false));

			IK(new IJ());

	  
			// The hit zone is a child, so touches on the zone close the popup.
			closeButtonZone = new CP(interfacePageContent);
			closeButtonZone.XC(__parent);
			IK().A(closeButtonZone);
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
