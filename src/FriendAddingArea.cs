namespace A
{
	/// <summary>
	/// Main screen. Sends the NEXT action from text entry to the controller.
	/// </summary>
	public sealed class FriendAddingArea : Element
	{
		public FriendNameField panel { get; private set; }

		public FriendAddingArea(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingArea()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 2;
			name = "Friendadding_screen";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

	  
			panel = new FriendNameField(interfacePageContent);
			panel.Init(__parent);
			GetManager().Add(panel);

			// Handles finished text input from descendants.
			AddEventHandler<KeyEventArgs>(ZPB.A(7771),OnSetTextEventHandler);
			
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private FriendAddingScreen.Page __getInterfacePageContent()
		{
			return (FriendAddingScreen.Page) interfacePageContent;
		}
		
		public void OnSetTextEventHandler(object __eventInitiator, KeyEventArgs __initializationParameters)
		{
			// Other finish reasons are ignored.
			if(__initializationParameters.key == InputKey.F)
			{
				// Throws if no controller has been set through FriendAddingScreen.Page.SetController(FriendAddingPageController).
				__getInterfacePageContent().friendAddingScreenController.SubmitName();
			}
		}

	}
}
