namespace A
{
	/// <summary>
	/// Root of the ranking page, filling its parent: the ranking screen and the back button.
	/// </summary>
	public sealed class RankingRoot : SI
	{
		public RankingRoot(WI page) : base(page)
		{
		}

		public RankingRoot()
		{
		}

		public RankingScreen rankingScreen { get; private set; }

		public RankingBackButton backButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.rankingScreen = new RankingScreen(this.interfacePageContent);
			this.rankingScreen.XC(context);
			this.IK().A(this.rankingScreen);
			this.backButton = new RankingBackButton(this.interfacePageContent);
			this.backButton.XC(context);
			this.IK().A(this.backButton);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
