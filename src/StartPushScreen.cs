namespace A
{
	/// <summary>
	/// Start push screen: a notice shown over the start; a tap anywhere dismisses it. PQ embeds its page.
	/// </summary>
	public sealed class StartPushScreen : VI
	{
		private StartPushScreen(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static StartPushScreen IK(RK context, VI.TI signature)
		{
			return StartPushScreen.IK(context, signature, BM.E);
		}

		public static StartPushScreen IK(RK context, VI.TI signature, MI type)
		{
			StartPushScreen screen = new StartPushScreen(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(StartPushScreen.Page.A(screen, context));
			screen.BD();
			return screen;
		}

		public static StartPushScreen.Page IK(VI owner, SK context)
		{
			return StartPushScreen.Page.A(owner, context);
		}

		public new StartPushScreen.Page IK()
		{
			return (StartPushScreen.Page)this.na;
		}

		/// <summary>
		/// Page of the start push screen: main is its root; the text shown is the value published in no
		/// under "message"; controller takes the tap.
		/// </summary>
		public sealed class Page : WI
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

			public static StartPushScreen.Page A(VI owner, SK context)
			{
				StartPushScreen.Page page = new StartPushScreen.Page("StartPush", 1353089850000L);
				SI root = new StartPushRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (StartPushRoot)root;
			}

			public void A(StartPushController controller)
			{
				this.controller = controller;
			}
		}
	}
}
