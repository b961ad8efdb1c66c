/*
 * Builds the lowest background layer, a sprite from NamedAtlas.YF() stretched over the whole
 * parent, and raises "init" once it is set up.
 */
namespace A
{
	/// <summary>
	/// Gradient backdrop that fills the parent, the lowest layer of the stack.
	/// </summary>
	public sealed class SkyGradient : Element
	{
		public SkyGradient(InterfacePage content) : base(content)
		{
		}

		public SkyGradient()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "BgGradient";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(NamedAtlas.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "common", new Scale(1f, 1f));
			// Anchors 0,0,1,1 with all-zero offsets make the sprite fill the parent exactly.
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			// Raised last, so any "init" handler sees the finished element.
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
