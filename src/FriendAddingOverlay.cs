namespace A
{
	/// <summary>
	/// Full-screen dim overlay at 75% black; it swallows touches only while visible.
	/// </summary>
	public sealed class FriendAddingOverlay : Element
	{
		public FriendAddingOverlayMessage inAppMessage { get; private set; }

		public FriendAddingOverlay(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingOverlay()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 14;
			name = "BlockingElement";
			visible = false;
			// Clipping keeps the message child inside the overlay.
			clipChildren = true;
			color = new RgbaColor(0f, 0f, 0f, 0.7529412f);
			elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

	  
			inAppMessage = new FriendAddingOverlayMessage(interfacePageContent);
			inAppMessage.Init(__parent);
			GetManager().Add(inAppMessage);

			// The empty handlers are registered so touches are consumed here rather than passed
			// through.
			AddEventHandler<TouchEventArgs>(ZPB.A(7792),OnTouchDownEventHandler);
			
			AddEventHandler<TouchEventArgs>(ZPB.A(7813),OnTouchUpEventHandler);
			
			AddEventHandler<KeyEventArgs>(ZPB.A(7771),OnSetTextEventHandler);
			
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private FriendAddingScreen.Page __getInterfacePageContent()
		{
			return (FriendAddingScreen.Page) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, TouchEventArgs __initializationParameters)
		{

		}
		
		public void OnTouchUpEventHandler(object __eventInitiator, TouchEventArgs __initializationParameters)
		{

		}
		
		public void OnSetTextEventHandler(object __eventInitiator, KeyEventArgs __initializationParameters)
		{

		}

	}
}
