namespace A
{
	/// <summary>
	/// Close icon pinned to the popup's top-right corner.
	/// </summary>
	public sealed class FriendAddingCloseButton : Element
	{
		public FriendAddingCloseZone closeButtonZone { get; private set; }

		public FriendAddingCloseButton(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingCloseButton()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 18;
			name = "PopupClose";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = new SpriteVisual(SpriteCatalogue.CG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Anchor 1/0 with offsets 10 and −10 nudges the icon partly outside the corner.
			layout = new PivotLayout(elementVisual, new RelativePoint(1f, 0f, 0f, 0f, false), new RelativePoint(0.5f, 0.5f, 10f, -10f, false));

			AddDecorator(new ContainerDecorator());

	  
			// The hit zone is a child, so touches on the zone close the popup.
			closeButtonZone = new FriendAddingCloseZone(interfacePageContent);
			closeButtonZone.Init(__parent);
			GetManager().Add(closeButtonZone);
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
