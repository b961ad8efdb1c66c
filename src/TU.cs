namespace A
{
	/// <summary>
	/// Shop panel of the shop page: the title, the item list and, on the list's top edge, the tab
	/// row (LV) that picks the category the list shows.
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
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
