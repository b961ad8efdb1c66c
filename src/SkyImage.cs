namespace A
{
	/// <summary>
	/// Sky image, pinned by its bottom-center point to the parent's bottom-center.
	/// </summary>
	public sealed class SkyImage : Element
	{
		public SkyImage(InterfacePage content) : base(content)
		{
		}

		public SkyImage()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 4;
			this.name = "BgSky";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(NamedAtlas.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "common", new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0f, 0f, 0f), new RelativePoint(0.5f, 0f, 0f, 0f));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
