namespace A
{
	/// <summary>
	/// Shop panel of the shop page: the title between the coins and gems figures, the item list
	/// and, on the list's top edge, the tab row (LV) that picks the category the list shows.
	/// </summary>
	public sealed class TU : SI
	{
		public TU(WI page) : base(page)
		{
		}

		public TU()
		{
		}

		public ShopTitle shopTitle { get; private set; }

		public ShopItemsList shopItemsList { get; private set; }

		public LV thumbsPanel { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "shopPanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.shopTitle = new ShopTitle(this.interfacePageContent);
			this.shopTitle.XC(context);
			this.IK().A(this.shopTitle);
			this.shopItemsList = new ShopItemsList(this.interfacePageContent);
			this.shopItemsList.XC(context);
			this.IK().A(this.shopItemsList);
			// The tab row is added to the list, last, so it draws over the list's top edge.
			this.thumbsPanel = new LV(this.interfacePageContent);
			this.thumbsPanel.XC(context);
			this.shopItemsList.IK().A(this.thumbsPanel);
			this.IK().A(this.CreateFigure(5, "coinsLabel", ZPB.A(20942), 0.05f));
			this.IK().A(this.CreateFigure(6, "gemsLabel", ZPB.A(20971), 0.7f));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>A label in the title's row showing the figure the page publishes under key.</summary>
		private SI CreateFigure(int id, string name, string key, float left)
		{
			SI label = new SI(this.interfacePageContent);
			label.id = id;
			label.name = name;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new DL(key, new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { left, 0f, left + 0.25f, 0.12f }, new float[4]);
			return label;
		}
	}
}
