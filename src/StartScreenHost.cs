namespace A
{
	/// <summary>
	/// Start screen panel of the game page: it hosts the start page (StartScreen.Page) and slides in and out
	/// along x like the other panels.
	/// </summary>
	public sealed class StartScreenHost : Element
	{
		public StartScreen.Page page;

		public StartScreenHost(InterfacePage page) : base(page)
		{
		}

		public StartScreenHost()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "startScreen";
			this.visible = false;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			// The embedded page is registered with the context beside this element.
			this.page = StartScreen.CreatePage(null, context);
			this.AddDecorator(new EmbeddedPageDecorator(this.page, "StartScreen"));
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
