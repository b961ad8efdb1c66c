namespace A
{
	/// <summary>
	/// Ranking screen: the score sheet with its scrolling score list. A panel of the game page
	/// embeds its page RankingListScreen.Page.
	/// </summary>
	public sealed class RankingListScreen : InterfaceScreen
	{
		private RankingListScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static RankingListScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return RankingListScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static RankingListScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			RankingListScreen screen = new RankingListScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(RankingListScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static RankingListScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return RankingListScreen.Page.Create(owner, context);
		}

		public new RankingListScreen.Page GetPage()
		{
			return (RankingListScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the ranking screen; main is its root.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public RankingRoot main { get; private set; }

			public static RankingListScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				RankingListScreen.Page page = new RankingListScreen.Page("Ranking", 1353089850000L);
				Element root = new RankingRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (RankingRoot)root;
			}
		}
	}
}
