namespace A
{
	/// <summary>
	/// Player name screen: the field showing the player's name. PlayerNameFieldHost embeds its page PlayerNameScreen.Page.
	/// </summary>
	public sealed class PlayerNameScreen : InterfaceScreen
	{
		private PlayerNameScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static PlayerNameScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return PlayerNameScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static PlayerNameScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			PlayerNameScreen screen = new PlayerNameScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(PlayerNameScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static PlayerNameScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return PlayerNameScreen.Page.Create(owner, context);
		}

		public new PlayerNameScreen.Page GetPage()
		{
			return (PlayerNameScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the player name field: main is its root; the name shown is the value published in texts
		/// under "playerName".
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public PlayerNameField main { get; private set; }

			public static PlayerNameScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				PlayerNameScreen.Page page = new PlayerNameScreen.Page(ZPB.A(16328), 1353089850000L);
				Element root = new PlayerNameField(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (PlayerNameField)root;
			}
		}
	}
}
