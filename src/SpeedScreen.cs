namespace A
{
	/// <summary>
	/// Speed screen: a full-screen tap zone (SpeedTapZone) and the slow-down group (SlowDownGroup).
	/// </summary>
	public sealed class SpeedScreen : InterfaceScreen
	{
		private SpeedScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static SpeedScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return SpeedScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static SpeedScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			SpeedScreen screen = new SpeedScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(SpeedScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static SpeedScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return SpeedScreen.Page.Create(owner, context);
		}

		public new SpeedScreen.Page GetPage()
		{
			return (SpeedScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the speed screen: main is its root; controller takes the taps and keys.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public SpeedRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the page is tapped; a tap before that throws
			/// NullReferenceException.
			/// </summary>
			public SpeedPageController controller;

			public static SpeedScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				SpeedScreen.Page page = new SpeedScreen.Page("Speed", 1353089850000L);
				Element root = new SpeedRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (SpeedRoot)root;
			}

			public void SetController(SpeedPageController controller)
			{
				this.controller = controller;
			}
		}
	}
}
