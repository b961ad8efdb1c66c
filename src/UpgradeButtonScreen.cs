namespace A
{
	/// <summary>
	/// Upgrade button screen: one upgrade of the level-up panel. EnergyUpgradeButtonHost and SpeedUpgradeButtonHost embed its page UpgradeButtonScreen.Page.
	/// </summary>
	public sealed class UpgradeButtonScreen : InterfaceScreen
	{
		private UpgradeButtonScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static UpgradeButtonScreen Create(RootContext context, InterfaceScreen.Signature signature)
		{
			return UpgradeButtonScreen.Create(context, signature, AtlasRegistry.Standard);
		}

		public static UpgradeButtonScreen Create(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			UpgradeButtonScreen screen = new UpgradeButtonScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(UpgradeButtonScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static UpgradeButtonScreen.Page CreatePage(InterfaceScreen owner, UiContext context)
		{
			return UpgradeButtonScreen.Page.Create(owner, context);
		}

		public new UpgradeButtonScreen.Page GetPage()
		{
			return (UpgradeButtonScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the upgrade button: main is its root; controller takes the presses.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public UpgradeButtonRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the icon can be pressed; a press before that throws
			/// NullReferenceException.
			/// </summary>
			public UpgradeButtonController controller;

			public static UpgradeButtonScreen.Page Create(InterfaceScreen owner, UiContext context)
			{
				UpgradeButtonScreen.Page page = new UpgradeButtonScreen.Page(ZPB.A(19960), 1353089850000L);
				Element root = new UpgradeButtonRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (UpgradeButtonRoot)root;
			}

			public void SetController(UpgradeButtonController controller)
			{
				this.controller = controller;
			}
		}
	}
}
