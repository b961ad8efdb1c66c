namespace A
{
	/// <summary>
	/// Cloud image that fills its parent and has a "move" animation registered.
	/// </summary>
	public sealed class CloudTemplate : Element
	{
		public CloudTemplate(InterfacePage content) : base(content)
		{
		}

		public CloudTemplate()
		{
		}

		public SlideAnimation move { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 6;
			this.name = "CloudRef";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(NamedAtlas.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "common", new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			// The 0.3 s "move" animation uses the curve (1, 0, 0, 0), unlike the help banner's (0,
			// 1, 0, 0).
			this.move = new SlideAnimation(0.3f, true, new SlideOffset(1f, 0f, 0f, 0f));
			this.AddAnimation("move", this.move);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
