namespace A
{
	/// <summary>
	/// Title of the shop panel; the page plays appearance when the shop shows and disappearance
	/// when it leaves.
	/// </summary>
	public sealed class ShopTitle : Element
	{
		public ShopTitle(InterfacePage page) : base(page)
		{
		}

		public ShopTitle()
		{
		}

		/// <summary>
		/// Slides the title down from above its place over 0.3 seconds.
		/// </summary>
		public SlideAnimation appearance { get; private set; }

		/// <summary>
		/// Slides the title up out of its place over 0.3 seconds.
		/// </summary>
		public SlideAnimation disappearance { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "shopTitle";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			this.elementVisual = new TextVisual("Shop", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, commons.ui.visual.TextFormattingType.NONE);
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 0.12f }, new float[4]);
			this.appearance = new SlideAnimation(0.3f, true, new SlideOffset(0f, -1f, 0f, 0f));
			this.disappearance = new SlideAnimation(0.3f, false, new SlideOffset(0f, -1f, 0f, 0f));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
