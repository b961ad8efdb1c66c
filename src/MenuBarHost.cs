namespace A
{
	/// <summary>
	/// Menu bar wrapper. page holds the inner page that GameScreen.Page uses for grouping and for passing on the
	/// controller.
	/// </summary>
	public sealed class MenuBarHost : Element
	{
		public MenuBarScreen.Page page;

		
		public MenuBarHost (InterfacePage page) : base (page) {}
		public MenuBarHost () {}
		
		public override Element Init (UiContext context)
		{
			id = 7;
			name = ZPB.A (16910);
			visible = true;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0});
			// GameScreen.Page.SetController(GameScreenController) and GameScreen.Page.Setup both read page, so Init must run before either of them.
			page = MenuBarScreen.CreatePage (null, context);
			AddDecorator (new EmbeddedPageDecorator (this.page, ZPB.A (16941)));
			context.AddPage (this.page);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
	}
}
