namespace A
{
	/// <summary>
	/// Window of the score list: the rows scrolled out of it are cut off.
	/// </summary>
	public sealed class ScoreListClipper : SI
	{
		public ScoreListClipper(WI page) : base(page)
		{
		}

		public ScoreListClipper()
		{
		}

		public ScoreListScroller scoreListScroller { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 5;
			this.name = "scoreListClipper";
			this.visible = true;
			this.clipChildren = true;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0.1f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.scoreListScroller = new ScoreListScroller(this.interfacePageContent);
			this.scoreListScroller.XC(context);
			this.IK().A(this.scoreListScroller);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
