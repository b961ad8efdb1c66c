namespace A
{
	/// <summary>
	/// Invisible touch area: alpha is 0 but it still takes touches.
	/// </summary>
	public sealed class FriendAddingCloseZone : Element
	{
		public FriendAddingCloseZone(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingCloseZone()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 19;
			name = "Close_zone";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(0.9411765f, 0.05882353f, 1f, 0f);
			elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Spans from −1 to 2 of the parent, three times the icon's width and height, to make
			// the tap target larger.
			layout = new AnchorLayout(new float[]{-1f, -1f, 2f, 2f}, new float[]{0f, 0f, 0f, 0f});

			AddEventHandler<TouchEventArgs>(ZPB.A(7792),OnTouchDownEventHandler);
			
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private FriendAddingScreen.Page __getInterfacePageContent()
		{
			return (FriendAddingScreen.Page) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, TouchEventArgs __initializationParameters)
		{
			// Hides the popup and releases the overlay.
			__getInterfacePageContent().HideResult();
		}

	}
}
