namespace A
{
	/// <summary>
	/// The ranking screen's area, holding the score sheet.
	/// </summary>
	public sealed class RankingScreen : SI
	{
		public RankingScreen(WI page) : base(page)
		{
		}

		public RankingScreen()
		{
		}

		public RankingSheet sheet { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "rankingScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.sheet = new RankingSheet(this.interfacePageContent);
			this.sheet.XC(context);
			this.IK().A(this.sheet);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
