namespace A
{
	/// <summary>
	/// Upgrade button screen: one upgrade of the level-up panel. CT and DT embed its page VW.
	/// </summary>
	public sealed class WW : VI
	{
		private WW(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static WW IK(RK context, VI.TI signature)
		{
			return WW.IK(context, signature, BM.E);
		}

		public static WW IK(RK context, VI.TI signature, MI type)
		{
			WW screen = new WW(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(WW.VW.A(screen, context));
			screen.BD();
			return screen;
		}

		public static WW.VW IK(VI owner, SK context)
		{
			return WW.VW.A(owner, context);
		}

		public new WW.VW IK()
		{
			return (WW.VW)this.na;
		}

		/// <summary>
		/// Page of the upgrade button: main is its root; controller takes the presses.
		/// </summary>
		public sealed class VW : WI
		{
			private VW(string name, long timestamp) : base(name, timestamp)
			{
			}

			public UpgradeButtonRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the icon can be pressed; a press before that throws
			/// NullReferenceException.
			/// </summary>
			public UpgradeButtonController controller;

			public static WW.VW A(VI owner, SK context)
			{
				WW.VW page = new WW.VW(ZPB.A(19960), 1353089850000L);
				SI root = new UpgradeButtonRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (UpgradeButtonRoot)root;
			}

			public void A(UpgradeButtonController controller)
			{
				this.controller = controller;
			}
		}
	}
}
