namespace A
{
	/// <summary>
	/// Level success screen: the level is done and the next one can start. RQ embeds its page.
	/// </summary>
	public sealed class LevelSuccessScreen : VI
	{
		private LevelSuccessScreen(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static LevelSuccessScreen IK(RK context, VI.TI signature)
		{
			return LevelSuccessScreen.IK(context, signature, BM.E);
		}

		public static LevelSuccessScreen IK(RK context, VI.TI signature, MI type)
		{
			LevelSuccessScreen screen = new LevelSuccessScreen(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(LevelSuccessScreen.Page.A(screen, context));
			screen.BD();
			return screen;
		}

		public static LevelSuccessScreen.Page IK(VI owner, SK context)
		{
			return LevelSuccessScreen.Page.A(owner, context);
		}

		public new LevelSuccessScreen.Page IK()
		{
			return (LevelSuccessScreen.Page)this.na;
		}

		/// <summary>
		/// Page of the level success screen: main is its root; controller takes the next-level press.
		/// </summary>
		public sealed class Page : WI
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

			public static LevelSuccessScreen.Page A(VI owner, SK context)
			{
				LevelSuccessScreen.Page page = new LevelSuccessScreen.Page("LevelSuccess", 1353089850000L);
				SI root = new LevelSuccessRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (LevelSuccessRoot)root;
			}

			public void A(LevelSuccessController controller)
			{
				this.controller = controller;
			}
		}
	}
}
