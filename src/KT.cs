namespace A
{
	/// <summary>
	/// Shop button of the menu bar, sized by its sprite as JT and HT are, placed whole above the
	/// ranking button in either catalogue edition; it slides along x with JT and HT.
	/// </summary>
	public sealed class KT : SI
	{
		public KT(WI page) : base(page)
		{
		}

		public KT()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "shopButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new UK(this.elementVisual, new VK(1f, 0.5f, -25f, -50f), new VK(1f, 1f, 0f, 0f));
			this.IK(new IJ());
			this.IK().A(this.CreateLabel());
			// Slides horizontally over 120 units in 0.3 s, matching JT and HT.
			this.IK(ZPB.A(16662), new YK(0.3f, true, new XK(0f, 0f, 120f, 0f)));
			this.IK(ZPB.A(16635), new YK(0.3f, false, new XK(0f, 0f, 120f, 0f)));
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 4;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL("Shop", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		/// <summary>
		/// Passes the press to the menu bar page's B, which calls akw.IG; akw must already be set.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((FT.ET)this.interfacePageContent).B();
		}
	}
}
