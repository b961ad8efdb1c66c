namespace A
{
	/// <summary>
	/// Area of the shop panel under the title that holds the item list's background.
	/// </summary>
	public sealed class ShopItemsList : SI
	{
		public ShopItemsList(WI page) : base(page)
		{
		}

		public ShopItemsList()
		{
		}

		public ShopItemsBackground itemsBg { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 4;
			this.name = "shopItemsList";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0.05f, 0.2f, 0.95f, 0.85f }, new float[4]);
			this.IK(new IJ());
			this.itemsBg = new ShopItemsBackground(this.interfacePageContent);
			this.itemsBg.XC(context);
			this.IK().A(this.itemsBg);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
