namespace A
{
	/// <summary>
	/// Refill treasure button of the HUD, beside JQ; it slides along y over 0.3 seconds.
	/// </summary>
	public sealed class KQ : SI
	{
		public KQ(WI page) : base(page)
		{
		}

		public KQ()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 6;
			this.name = "refillTreasureButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.72f, 0.08f, 0.72f, 0.08f }, new float[] { 0f, -40f, 80f, 40f });
			// Like IQ, both animations share the offset: the appearance starts from it and the
			// disappearance ends at it.
			this.IK(ZPB.A(16662), new YK(0.3f, true, new XK(0f, 0f, 0f, -120f)));
			this.IK(ZPB.A(16635), new YK(0.3f, false, new XK(0f, 0f, 0f, -120f)));
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the press to the game page's controller (AQ.ZP.aht), which must be set first.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((AQ.ZP)this.interfacePageContent).aht.MG();
		}
	}
}
