namespace A
{
	/// <summary>
	/// Back button of the ranking page and of the friend-adding page, built as the shop's back
	/// button (ShopBackButton) is; a press closes the panel it is given through the hub.
	/// </summary>
	public sealed class RankingBackButton : Element
	{
		/// <summary>Set by the program before the button can be pressed, with the panel it closes.</summary>
		private HubController hub;

		private GameScreen.Page.PanelId panel;

		public RankingBackButton(InterfacePage page) : base(page)
		{
		}

		public RankingBackButton()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 11;
			this.name = "backButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 1f, -10f, -5f), new RelativePoint(1f, 1f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel());
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.IK);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 12;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new TextVisual(ZPB.A(15097), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		public void A(HubController hub, GameScreen.Page.PanelId panel)
		{
			this.hub = hub;
			this.panel = panel;
		}

		/// <summary>
		/// Closes the panel through the hub, which brings back the start screen.
		/// </summary>
		public void IK(object sender, TouchEventArgs args)
		{
			this.hub.Close(this.panel);
		}
	}
}
