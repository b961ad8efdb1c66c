namespace A
{
	/// <summary>
	/// Start screen. It defaults to layer BM.E, while the customize screen uses BM.B.
	/// </summary>
	public sealed class XV : VI
	{
		private XV(RK context, VI.TI options, MI layer) : base(context, options, layer)
		{
		}

		public static XV IK(RK context, VI.TI options)
		{
			return XV.IK(context, options, BM.E);
		}

		public static XV IK(RK context, VI.TI options, MI layer)
		{
			XV screen = new XV(context, options, layer);
			screen.IK(XV.WV.A(screen, context));
			// As with the customize screen, the page is set before BD.
			screen.BD();
			return screen;
		}

		public static XV.WV IK(VI screen, SK context)
		{
			return XV.WV.A(screen, context);
		}

		public new XV.WV IK()
		{
			// The cast holds only for pages built by WV.A.
			return (XV.WV)base.na;
		}

		public sealed class WV : WI
		{
			private WV(string name, long timestamp) : base(name, timestamp)
			{
				this.main = (YV)this.A();
			}

			public YV main { get; private set; }

			public static XV.WV A(VI screen, SK context)
			{
				XV.WV page = new XV.WV("StartScreen", 1353089850000L);
				SI root = new YV(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			/// <summary>
			/// Re-sets main on every attach, so it never refers to a replaced root.
			/// </summary>
			public new void A(SI root)
			{
				base.A(root);
				this.main = (YV)root;
			}

			/// <summary>
			/// Stores the passed BGB for later use by the page. Nothing here reads it.
			/// </summary>
			public void A(BGB w)
			{
				this.ams = w;
			}

			public BGB ams;
		}
	}
}
