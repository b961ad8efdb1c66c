namespace A
{
	/// <summary>
	/// Cannot-play screen: the offline notice with its close button and Facebook envelope. DQ embeds
	/// its page LN.
	/// </summary>
	public sealed class MN : VI
	{
		private MN(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static MN IK(RK context, VI.TI signature)
		{
			return MN.IK(context, signature, BM.E);
		}

		public static MN IK(RK context, VI.TI signature, MI type)
		{
			MN screen = new MN(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(MN.LN.A(screen, context));
			screen.BD();
			return screen;
		}

		public static MN.LN IK(VI owner, SK context)
		{
			return MN.LN.A(owner, context);
		}

		public new MN.LN IK()
		{
			return (MN.LN)this.na;
		}

		/// <summary>
		/// Page of the cannot-play screen: main is its root; agl takes the close press, agm the envelope's.
		/// </summary>
		public sealed class LN : WI
		{
			private LN(string name, long timestamp) : base(name, timestamp)
			{
			}

			public CannotPlayRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the close zone is pressed.
			/// </summary>
			public WDB agl;

			/// <summary>
			/// Set by the program before the envelope is pressed.
			/// </summary>
			public VDB agm;

			public static MN.LN A(VI owner, SK context)
			{
				MN.LN page = new MN.LN(ZPB.A(14621), 1353089850000L);
				SI root = new CannotPlayRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (CannotPlayRoot)root;
			}

			public void A(WDB controller)
			{
				this.agl = controller;
			}

			public void A(VDB controller)
			{
				this.agm = controller;
			}
		}
	}
}
