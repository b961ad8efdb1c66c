namespace A
{
	/// <summary>
	/// Cannot-play screen: the offline notice with its close button and Facebook envelope. CannotPlayHost embeds
	/// its page CannotPlayScreen.Page.
	/// </summary>
	public sealed class CannotPlayScreen : InterfaceScreen
	{
		private CannotPlayScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static CannotPlayScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return CannotPlayScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static CannotPlayScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			CannotPlayScreen screen = new CannotPlayScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(CannotPlayScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static CannotPlayScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return CannotPlayScreen.Page.Create(owner, context);
		}

		public new CannotPlayScreen.Page GetPage()
		{
			return (CannotPlayScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the cannot-play screen: main is its root; closeController takes the close press, envelopeController the envelope's.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public CannotPlayRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the close zone is pressed.
			/// </summary>
			public CannotPlayCloseController closeController;

			/// <summary>
			/// Set by the program before the envelope is pressed.
			/// </summary>
			public FacebookEnvelopeController envelopeController;

			public static CannotPlayScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				CannotPlayScreen.Page page = new CannotPlayScreen.Page(ZPB.A(14621), 1353089850000L);
				Element root = new CannotPlayRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (CannotPlayRoot)root;
			}

			public void SetCloseController(CannotPlayCloseController controller)
			{
				this.closeController = controller;
			}

			public void SetEnvelopeController(FacebookEnvelopeController controller)
			{
				this.envelopeController = controller;
			}
		}
	}
}
