namespace A
{
	/// <summary>
	/// Root of the ranking page, filling its parent: the ranking screen and the back button.
	/// </summary>
	public sealed class RankingRoot : Element
	{
		public RankingRoot(InterfacePage page) : base(page)
		{
		}

		public RankingRoot()
		{
		}

		public RankingScreen rankingScreen { get; private set; }

		public RankingBackButton backButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.rankingScreen = new RankingScreen(this.interfacePageContent);
			this.rankingScreen.Init(context);
			this.GetManager().Add(this.rankingScreen);
			this.backButton = new RankingBackButton(this.interfacePageContent);
			this.backButton.Init(context);
			this.GetManager().Add(this.backButton);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
