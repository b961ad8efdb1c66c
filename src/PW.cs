namespace A
{
	/// <summary>
	/// Player name screen: the field showing the player's name. IT embeds its page OW.
	/// </summary>
	public sealed class PW : VI
	{
		private PW(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static PW IK(RK context, VI.TI signature)
		{
			return PW.IK(context, signature, BM.E);
		}

		public static PW IK(RK context, VI.TI signature, MI type)
		{
			PW screen = new PW(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(PW.OW.A(screen, context));
			screen.BD();
			return screen;
		}

		public static PW.OW IK(VI owner, SK context)
		{
			return PW.OW.A(owner, context);
		}

		public new PW.OW IK()
		{
			return (PW.OW)this.na;
		}

		/// <summary>
		/// Page of the player name field: main is its root; the name shown is the value published in no
		/// under "playerName".
		/// </summary>
		public sealed class OW : WI
		{
			private OW(string name, long timestamp) : base(name, timestamp)
			{
			}

			public PlayerNameField main { get; private set; }

			public static PW.OW A(VI owner, SK context)
			{
				PW.OW page = new PW.OW(ZPB.A(16328), 1353089850000L);
				SI root = new PlayerNameField(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (PlayerNameField)root;
			}
		}
	}
}
