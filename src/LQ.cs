namespace A
{
	/// <summary>
	/// Level-up panel of the game page: it hosts the level-up page (US.TS).
	/// </summary>
	public sealed class LQ : SI
	{
		public US.TS A;

		public LQ(WI page) : base(page)
		{
		}

		public LQ()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 11;
			this.name = "levelUpScreen";
			this.visible = false;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			// The embedded page is registered with the context beside this element.
			this.A = US.IK(null, context);
			this.IK(new KJ(this.A, ZPB.A(17114)));
			context.A(this.A);
			// Registered under the names AQ.ZP looks up to show and hide the panel: it comes in
			// from +1 of its width and leaves toward -1 over 0.3 seconds.
			this.IK(ZPB.A(16662), new YK(0.3f, true, new XK(1f, 0f, 0f, 0f)));
			this.IK(ZPB.A(16635), new YK(0.3f, false, new XK(-1f, 0f, 0f, 0f)));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
