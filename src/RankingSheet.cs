namespace A
{
	/// <summary>
	/// Score sheet of the ranking screen: the clipped score list and, over its top, the button
	/// (FU) that scrolls it.
	/// </summary>
	public sealed class RankingSheet : SI
	{
		public RankingSheet(WI page) : base(page)
		{
		}

		public RankingSheet()
		{
		}

		public ScoreListClipper scoreListClipper { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "sheet";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.AG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.1f, 0.1f, 0.9f, 0.95f }, new float[4]);
			this.IK(new IJ());
			this.scoreListClipper = new ScoreListClipper(this.interfacePageContent);
			this.scoreListClipper.XC(context);
			this.IK().A(this.scoreListClipper);
			SI scrollButton = new FU(this.interfacePageContent);
			scrollButton.XC(context);
			this.IK().A(scrollButton);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
