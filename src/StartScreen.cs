namespace A
{
	/// <summary>
	/// Start screen. It defaults to layer AtlasRegistry.Standard, while the customize screen uses AtlasRegistry.Customize.
	/// </summary>
	public sealed class StartScreen : InterfaceScreen
	{
		private StartScreen(RootContext context, InterfaceScreen.Signature options, SpriteAtlas layer) : base(context, options, layer)
		{
		}

		public static StartScreen Create(RootContext context, InterfaceScreen.Signature options)
		{
			return StartScreen.Create(context, options, AtlasRegistry.Standard);
		}

		public static StartScreen Create(RootContext context, InterfaceScreen.Signature options, SpriteAtlas layer)
		{
			StartScreen screen = new StartScreen(context, options, layer);
			screen.SetPage(StartScreen.Page.Create(screen, context));
			// As with the customize screen, the page is set before Show.
			screen.Show();
			return screen;
		}

		public static StartScreen.Page CreatePage(InterfaceScreen screen, UiContext context)
		{
			return StartScreen.Page.Create(screen, context);
		}

		public new StartScreen.Page GetPage()
		{
			// The cast holds only for pages built by StartScreen.Page.Create.
			return (StartScreen.Page)base.pageWrapper;
		}

		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
				this.main = (StartRoot)this.GetRoot();
			}

			public StartRoot main { get; private set; }

			public static StartScreen.Page Create(InterfaceScreen screen, UiContext context)
			{
				StartScreen.Page page = new StartScreen.Page("StartScreen", 1353089850000L);
				Element root = new StartRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			/// <summary>
			/// Re-sets main on every attach, so it never refers to a replaced root.
			/// </summary>
			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (StartRoot)root;
			}

			/// <summary>
			/// Stores the passed StartScreenController for later use by the page. Nothing here reads it.
			/// </summary>
			public void SetController(StartScreenController w)
			{
				this.controller = w;
			}

			public StartScreenController controller;
		}
	}
}
