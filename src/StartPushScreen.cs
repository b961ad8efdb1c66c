namespace A
{
	/// <summary>
	/// Start push screen: a notice shown over the start; a tap anywhere dismisses it. StartPushHost embeds its page.
	/// </summary>
	public sealed class StartPushScreen : InterfaceScreen
	{
		private StartPushScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static StartPushScreen IK(RootContext context, InterfaceScreen.Signature signature)
		{
			return StartPushScreen.IK(context, signature, AtlasRegistry.Standard);
		}

		public static StartPushScreen IK(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			StartPushScreen screen = new StartPushScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(StartPushScreen.Page.A(screen, context));
			screen.Show();
			return screen;
		}

		public static StartPushScreen.Page IK(InterfaceScreen owner, UiContext context)
		{
			return StartPushScreen.Page.A(owner, context);
		}

		public new StartPushScreen.Page IK()
		{
			return (StartPushScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the start push screen: main is its root; the text shown is the value published in texts
		/// under "message"; controller takes the tap.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public StartPushRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the background can be tapped; a tap before that throws
			/// NullReferenceException.
			/// </summary>
			public StartPushController controller;

			public static StartPushScreen.Page A(InterfaceScreen owner, UiContext context)
			{
				StartPushScreen.Page page = new StartPushScreen.Page("StartPush", 1353089850000L);
				Element root = new StartPushRoot(page);
				root.Init(context);
				page.A(root);
				return page;
			}

			public new void A(Element root)
			{
				base.SetRoot(root);
				this.main = (StartPushRoot)root;
			}

			public void A(StartPushController controller)
			{
				this.controller = controller;
			}
		}
	}
}
