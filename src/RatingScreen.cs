namespace A
{
	/// <summary>
	/// Rating screen: asks the player to rate the application. RatingHost embeds its page RatingScreen.Page.
	/// </summary>
	public sealed class RatingScreen : InterfaceScreen
	{
		private RatingScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static RatingScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return RatingScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static RatingScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			RatingScreen screen = new RatingScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(RatingScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static RatingScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return RatingScreen.Page.Create(owner, context);
		}

		public new RatingScreen.Page GetPage()
		{
			return (RatingScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the rating screen: main is its root; controller takes the answers.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public RatingRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the never button can be pressed; a press before that throws
			/// NullReferenceException.
			/// </summary>
			public RatingController controller;

			public static RatingScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				RatingScreen.Page page = new RatingScreen.Page(ZPB.A(14078), 1353089850000L);
				Element root = new RatingRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (RatingRoot)root;
			}

			public void SetController(RatingController controller)
			{
				this.controller = controller;
			}
		}
	}
}
