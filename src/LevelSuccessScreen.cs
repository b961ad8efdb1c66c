namespace A
{
	/// <summary>
	/// Level success screen: the level is done and the next one can start. LevelSuccessHost embeds its page.
	/// </summary>
	public sealed class LevelSuccessScreen : InterfaceScreen
	{
		private LevelSuccessScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static LevelSuccessScreen IK(RootContext context, InterfaceScreen.Signature signature)
		{
			return LevelSuccessScreen.IK(context, signature, AtlasRegistry.Standard);
		}

		public static LevelSuccessScreen IK(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			LevelSuccessScreen screen = new LevelSuccessScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(LevelSuccessScreen.Page.A(screen, context));
			screen.Show();
			return screen;
		}

		public static LevelSuccessScreen.Page IK(InterfaceScreen owner, UiContext context)
		{
			return LevelSuccessScreen.Page.A(owner, context);
		}

		public new LevelSuccessScreen.Page IK()
		{
			return (LevelSuccessScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the level success screen: main is its root; controller takes the next-level press.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public LevelSuccessRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the next-level button can be pressed; a press before that
			/// throws NullReferenceException.
			/// </summary>
			public LevelSuccessController controller;

			public static LevelSuccessScreen.Page A(InterfaceScreen owner, UiContext context)
			{
				LevelSuccessScreen.Page page = new LevelSuccessScreen.Page("LevelSuccess", 1353089850000L);
				Element root = new LevelSuccessRoot(page);
				root.Init(context);
				page.A(root);
				return page;
			}

			public new void A(Element root)
			{
				base.SetRoot(root);
				this.main = (LevelSuccessRoot)root;
			}

			public void A(LevelSuccessController controller)
			{
				this.controller = controller;
			}
		}
	}
}
