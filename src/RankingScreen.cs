namespace A
{
	/// <summary>
	/// The ranking screen's area, holding the score sheet.
	/// </summary>
	public sealed class RankingScreen : Element
	{
		public RankingScreen(InterfacePage page) : base(page)
		{
		}

		public RankingScreen()
		{
		}

		public RankingSheet sheet { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "rankingScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.sheet = new RankingSheet(this.interfacePageContent);
			this.sheet.Init(context);
			this.GetManager().Add(this.sheet);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
