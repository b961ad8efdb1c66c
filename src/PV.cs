namespace A
{
	/// <summary>
	/// Customize screen. Instances come only from the static factories because the constructor is
	/// private.
	/// </summary>
	public sealed class PV : VI
	{
		private PV(RK context, VI.TI options, MI layer) : base(context, options, layer)
		{
		}

		public static PV IK(RK context, VI.TI options)
		{
			// Without a layer argument the screen uses BM.B.
			return PV.IK(context, options, BM.B);
		}

		public static PV IK(RK context, VI.TI options, MI layer)
		{
			// The page is attached before BD runs, so BD sees the full tree.
			PV screen = new PV(context, options, layer);
			screen.IK(PV.OV.A(screen, context));
			screen.BD();
			return screen;
		}

		public static PV.OV IK(VI screen, SK context)
		{
			return PV.OV.A(screen, context);
		}

		public new PV.OV IK()
		{
			// This cast holds only for pages built by OV.A.
			return (PV.OV)base.na;
		}

		public sealed class OV : WI
		{
			private OV(string name, long timestamp) : base(name, timestamp)
			{
				this.main = (QV)base.A();
			}

			public QV main { get; private set; }

			public static PV.OV A(VI screen, SK context)
			{
				PV.OV page = new PV.OV("Customize", 1353089850000L);
				SI root = new QV(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			/// <summary>
			/// Keeps main in step with whatever root is attached. A root that is not a QV throws
			/// InvalidCastException.
			/// </summary>
			public new void A(SI root)
			{
				base.A(root);
				this.main = (QV)root;
			}

			public void A()
			{
				this.np.BD();
			}
		}
	}
}
