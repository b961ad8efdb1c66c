using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Badge drawn on the costumes tab, with a text label inside it.
	/// </summary>
	public sealed class AffordableCostumesBadge : Element
	{
		public AffordableCostumesBadge(InterfacePage content) : base(content)
		{
		}

		public AffordableCostumesBadge()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 48;
			this.name = "CostumeAffordableIcon";
			base.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.AK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// Anchored to the parent's (1, 0) corner, offset 10 and -10, so the badge overhangs
			// that corner.
			base.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 0f, 10f, -10f), new RelativePoint(1f, 0f, 0f, 0f));
			base.AddDecorator(new ContainerDecorator());
			base.GetManager().Add(this.CreateBadgeLabel(context));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateBadgeLabel(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 49;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new TextVisual(ZPB.A(20200), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), "Display", 18, null, TextFormattingType.NONE);
			// The label fills the badge, shifted 3 units on x and 1 unit on y.
			element.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				-3f, -1f, 0f, 0f
			});
			return element;
		}
	}
}
