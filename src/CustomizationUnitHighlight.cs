namespace A
{
	/// <summary>
	/// Highlight image for the customization unit. It is built with the flag false, unlike its
	/// siblings.
	/// </summary>
	public sealed class CustomizationUnitHighlight : Element
	{
		public CustomizationUnitHighlight(InterfacePage content) : base(content)
		{
		}

		public CustomizationUnitHighlight()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 15;
			this.name = "unitHighlight";
			this.visible = false;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.EJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// Both anchor pairs use x 0.5 and y 1, which pins the image at its top-center point.
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 1f, 0f, 0f), new RelativePoint(0.5f, 1f, 0f, 0f));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
