namespace A
{
	/// <summary>
	/// Customize screen. Instances come only from the static factories because the constructor is
	/// private.
	/// </summary>
	public sealed class SkyScreen : InterfaceScreen
	{
		private SkyScreen(RootContext context, InterfaceScreen.Signature options, SpriteAtlas layer) : base(context, options, layer)
		{
		}

		public static SkyScreen Create(RootContext context, InterfaceScreen.Signature options)
		{
			// Without a layer argument the screen uses AtlasRegistry.Customize.
			return SkyScreen.Create(context, options, AtlasRegistry.Customize);
		}

		public static SkyScreen Create(RootContext context, InterfaceScreen.Signature options, SpriteAtlas layer)
		{
			// The page is attached before Show runs, so Show sees the full tree.
			SkyScreen screen = new SkyScreen(context, options, layer);
			screen.SetPage(SkyScreen.Page.Create(screen, context));
			screen.Show();
			return screen;
		}

		public static SkyScreen.Page CreatePage(InterfaceScreen screen, UiContext context)
		{
			return SkyScreen.Page.Create(screen, context);
		}

		public new SkyScreen.Page GetPage()
		{
			// This cast holds only for pages built by SkyScreen.Page.Create.
			return (SkyScreen.Page)base.pageWrapper;
		}

		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
				this.main = (SkyRoot)base.GetRoot();
			}

			public SkyRoot main { get; private set; }

			public static SkyScreen.Page Create(InterfaceScreen screen, UiContext context)
			{
				SkyScreen.Page page = new SkyScreen.Page("Customize", 1353089850000L);
				Element root = new SkyRoot(page);
				root.Init(context);
				page.SetRoot(root);
				return page;
			}

			/// <summary>
			/// Keeps main in step with whatever root is attached. A root that is not a SkyRoot throws
			/// InvalidCastException.
			/// </summary>
			public new void SetRoot(Element root)
			{
				base.SetRoot(root);
				this.main = (SkyRoot)root;
			}

			public void ShowScreen()
			{
				this.screen.Show();
			}
		}
	}
}
