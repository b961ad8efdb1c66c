namespace A
{
	/// <summary>
	/// Shop button of the menu bar, sized by its sprite as MenuRankingButton and MenuFreeCoinsButton are, placed whole above the
	/// ranking button in either catalogue edition; it slides along x with MenuRankingButton and MenuFreeCoinsButton.
	/// </summary>
	public sealed class MenuShopButton : Element
	{
		public MenuShopButton(InterfacePage page) : base(page)
		{
		}

		public MenuShopButton()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "shopButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 0.5f, -25f, -50f), new RelativePoint(1f, 1f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel());
			// Slides horizontally over 120 units in 0.3 s, matching MenuRankingButton and MenuFreeCoinsButton.
			this.AddAnimation(ZPB.A(16662), new SlideAnimation(0.3f, true, new SlideOffset(0f, 0f, 120f, 0f)));
			this.AddAnimation(ZPB.A(16635), new SlideAnimation(0.3f, false, new SlideOffset(0f, 0f, 120f, 0f)));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.OnPress);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 4;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new TextVisual("Shop", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		/// <summary>
		/// Passes the press to the menu bar page's OpenShop, which calls controller.OpenShop; controller must already be set.
		/// </summary>
		public void OnPress(object sender, TouchEventArgs args)
		{
			((MenuBarScreen.Page)this.interfacePageContent).OpenShop();
		}
	}
}
