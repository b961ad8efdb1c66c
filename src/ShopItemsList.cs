namespace A
{
	/// <summary>
	/// Area of the shop panel under the title that holds the item list's background.
	/// </summary>
	public sealed class ShopItemsList : Element
	{
		public ShopItemsList(InterfacePage page) : base(page)
		{
		}

		public ShopItemsList()
		{
		}

		public ShopItemsBackground itemsBg { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 4;
			this.name = "shopItemsList";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0.05f, 0.2f, 0.95f, 0.85f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.itemsBg = new ShopItemsBackground(this.interfacePageContent);
			this.itemsBg.Init(context);
			this.GetManager().Add(this.itemsBg);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
