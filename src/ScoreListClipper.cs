namespace A
{
	/// <summary>
	/// Window of the score list: the rows scrolled out of it are cut off.
	/// </summary>
	public sealed class ScoreListClipper : Element
	{
		public ScoreListClipper(InterfacePage page) : base(page)
		{
		}

		public ScoreListClipper()
		{
		}

		public ScoreListScroller scoreListScroller { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 5;
			this.name = "scoreListClipper";
			this.visible = true;
			this.clipChildren = true;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0.1f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.scoreListScroller = new ScoreListScroller(this.interfacePageContent);
			this.scoreListScroller.Init(context);
			this.GetManager().Add(this.scoreListScroller);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
