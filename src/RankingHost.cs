namespace A
{
	/// <summary>
	/// Ranking panel of the game page: it hosts the ranking page (RankingListScreen.Page).
	/// </summary>
	public sealed class RankingHost : Element
	{
		public RankingListScreen.Page page;

		public RankingHost(InterfacePage page) : base(page)
		{
		}

		public RankingHost()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 8;
			this.name = "rankingScreen";
			this.visible = false;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			// The embedded page is registered with the context beside this element.
			this.page = RankingListScreen.CreatePage(null, context);
			this.AddDecorator(new EmbeddedPageDecorator(this.page, "Ranking"));
			context.AddPage(this.page);
			// Registered under the names GameScreen.Page looks up to show and hide the panel: it comes in
			// from +1 of its width and leaves toward -1 over 0.3 seconds.
			this.AddAnimation(ZPB.A(16662), new SlideAnimation(0.3f, true, new SlideOffset(1f, 0f, 0f, 0f)));
			this.AddAnimation(ZPB.A(16635), new SlideAnimation(0.3f, false, new SlideOffset(-1f, 0f, 0f, 0f)));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
