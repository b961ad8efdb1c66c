namespace A
{
	/// <summary>
	/// Ranking screen: the score sheet with its scrolling score list. A panel of the game page
	/// embeds its page TT.
	/// </summary>
	public sealed class UT : VI
	{
		private UT(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static UT IK(RK context, VI.TI signature)
		{
			return UT.IK(context, signature, BM.E);
		}

		public static UT IK(RK context, VI.TI signature, MI type)
		{
			UT screen = new UT(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(UT.TT.A(screen, context));
			screen.BD();
			return screen;
		}

		public static UT.TT IK(VI owner, SK context)
		{
			return UT.TT.A(owner, context);
		}

		public new UT.TT IK()
		{
			return (UT.TT)this.na;
		}

		/// <summary>
		/// Page of the ranking screen; main is its root.
		/// </summary>
		public sealed class TT : WI
		{
			private TT(string name, long timestamp) : base(name, timestamp)
			{
			}

			public RankingRoot main { get; private set; }

			public static UT.TT A(VI owner, SK context)
			{
				UT.TT page = new UT.TT("Ranking", 1353089850000L);
				SI root = new RankingRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (RankingRoot)root;
			}
		}
	}
}
