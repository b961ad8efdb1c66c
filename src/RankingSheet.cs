namespace A
{
	/// <summary>
	/// Score sheet of the ranking screen: the clipped score list and, over its top, the button
	/// (ScoreListScrollButton) that scrolls it.
	/// </summary>
	public sealed class RankingSheet : Element
	{
		public RankingSheet(InterfacePage page) : base(page)
		{
		}

		public RankingSheet()
		{
		}

		public ScoreListClipper scoreListClipper { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "sheet";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.AG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.1f, 0.1f, 0.9f, 0.95f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.scoreListClipper = new ScoreListClipper(this.interfacePageContent);
			this.scoreListClipper.Init(context);
			this.GetManager().Add(this.scoreListClipper);
			Element scrollButton = new ScoreListScrollButton(this.interfacePageContent);
			scrollButton.Init(context);
			this.GetManager().Add(scrollButton);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
