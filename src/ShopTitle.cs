namespace A
{
	/// <summary>
	/// Title of the shop panel; the page plays appearance when the shop shows and disappearance
	/// when it leaves.
	/// </summary>
	public sealed class ShopTitle : SI
	{
		public ShopTitle(WI page) : base(page)
		{
		}

		public ShopTitle()
		{
		}

		/// <summary>
		/// Slides the title down from above its place over 0.3 seconds.
		/// </summary>
		public YK appearance { get; private set; }

		/// <summary>
		/// Slides the title up out of its place over 0.3 seconds.
		/// </summary>
		public YK disappearance { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "shopTitle";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			this.elementVisual = new DL("Shop", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, commons.ui.visual.TextFormattingType.NONE);
			this.layout = new WK(new float[] { 0f, 0f, 1f, 0.12f }, new float[4]);
			this.appearance = new YK(0.3f, true, new XK(0f, -1f, 0f, 0f));
			this.disappearance = new YK(0.3f, false, new XK(0f, -1f, 0f, 0f));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
