namespace A
{
	/// <summary>
	/// Speed screen: a full-screen tap zone (QS) and the slow-down group (RS).
	/// </summary>
	public sealed class DR : VI
	{
		private DR(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static DR IK(RK context, VI.TI signature)
		{
			return DR.IK(context, signature, BM.E);
		}

		public static DR IK(RK context, VI.TI signature, MI type)
		{
			DR screen = new DR(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(DR.CR.A(screen, context));
			screen.BD();
			return screen;
		}

		public static DR.CR IK(VI owner, SK context)
		{
			return DR.CR.A(owner, context);
		}

		public new DR.CR IK()
		{
			return (DR.CR)this.na;
		}

		/// <summary>
		/// Page of the speed screen: main is its root; ajc takes the taps and keys.
		/// </summary>
		public sealed class CR : WI
		{
			private CR(string name, long timestamp) : base(name, timestamp)
			{
			}

			public SpeedRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the page is tapped; a tap before that throws
			/// NullReferenceException.
			/// </summary>
			public XDB ajc;

			public static DR.CR A(VI owner, SK context)
			{
				DR.CR page = new DR.CR("Speed", 1353089850000L);
				SI root = new SpeedRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (SpeedRoot)root;
			}

			public void A(XDB controller)
			{
				this.ajc = controller;
			}
		}
	}
}
