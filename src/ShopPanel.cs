namespace A
{
	/// <summary>
	/// Shop panel of the shop page: the title between the coins and gems figures, the item list
	/// and, on the list's top edge, the tab row (ShopTabRow) that picks the category the list shows.
	/// </summary>
	public sealed class ShopPanel : Element
	{
		public ShopPanel(InterfacePage page) : base(page)
		{
		}

		public ShopPanel()
		{
		}

		public ShopTitle shopTitle { get; private set; }

		public ShopItemsList shopItemsList { get; private set; }

		public ShopTabRow thumbsPanel { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "shopPanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.shopTitle = new ShopTitle(this.interfacePageContent);
			this.shopTitle.Init(context);
			this.GetManager().Add(this.shopTitle);
			this.shopItemsList = new ShopItemsList(this.interfacePageContent);
			this.shopItemsList.Init(context);
			this.GetManager().Add(this.shopItemsList);
			// The tab row is added to the list, last, so it draws over the list's top edge.
			this.thumbsPanel = new ShopTabRow(this.interfacePageContent);
			this.thumbsPanel.Init(context);
			this.shopItemsList.GetManager().Add(this.thumbsPanel);
			this.GetManager().Add(this.CreateFigure(5, "coinsLabel", ZPB.A(20942), 0.05f));
			this.GetManager().Add(this.CreateFigure(6, "gemsLabel", ZPB.A(20971), 0.7f));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>A label in the title's row showing the figure the page publishes under key.</summary>
		private Element CreateFigure(int id, string name, string key, float left)
		{
			Element label = new Element(this.interfacePageContent);
			label.id = id;
			label.name = name;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new TextVisual(key, new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { left, 0f, left + 0.25f, 0.12f }, new float[4]);
			return label;
		}
	}
}
