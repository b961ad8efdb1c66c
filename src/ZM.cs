namespace A
{
	/// <summary>
	/// Rating screen: asks the player to rate the application. CQ embeds its page YM.
	/// </summary>
	public sealed class ZM : VI
	{
		private ZM(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static ZM IK(RK context, VI.TI signature)
		{
			return ZM.IK(context, signature, BM.E);
		}

		public static ZM IK(RK context, VI.TI signature, MI type)
		{
			ZM screen = new ZM(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(ZM.YM.A(screen, context));
			screen.BD();
			return screen;
		}

		public static ZM.YM IK(VI owner, SK context)
		{
			return ZM.YM.A(owner, context);
		}

		public new ZM.YM IK()
		{
			return (ZM.YM)this.na;
		}

		/// <summary>
		/// Page of the rating screen: main is its root; controller takes the answers.
		/// </summary>
		public sealed class YM : WI
		{
			private YM(string name, long timestamp) : base(name, timestamp)
			{
			}

			public RatingRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the never button can be pressed; a press before that throws
			/// NullReferenceException.
			/// </summary>
			public RatingController controller;

			public static ZM.YM A(VI owner, SK context)
			{
				ZM.YM page = new ZM.YM(ZPB.A(14078), 1353089850000L);
				SI root = new RatingRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (RatingRoot)root;
			}

			public void A(RatingController controller)
			{
				this.controller = controller;
			}
		}
	}
}
