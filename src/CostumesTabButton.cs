namespace A
{
	/// <summary>
	/// Fifth tab, for costumes. Besides its highlight and icon it carries a badge child that is
	/// kept as a property.
	/// </summary>
	public sealed class CostumesTabButton : Element
	{
		public CostumesTabButton(InterfacePage content) : base(content)
		{
		}

		public CostumesTabButton()
		{
		}

		public AffordableCostumesBadge affordableCostumesIcon { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 45;
			this.name = "CostumesButton";
			base.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// Sits at 0.9 of the width with -2 x offset, to the right of the four tabs.
			base.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.9f, 0.5f, -2f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			base.AddDecorator(new ContainerDecorator());
			// Order matters for drawing: the highlight goes first, then the icon, and the badge is
			// added last.
			base.GetManager().Add(this.CreateHighlight(context));
			base.GetManager().Add(this.CreateIcon(context));
			this.affordableCostumesIcon = new AffordableCostumesBadge(this.interfacePageContent);
			this.affordableCostumesIcon.Init(context);
			base.GetManager().Add(this.affordableCostumesIcon);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateHighlight(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 46;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.BK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateIcon(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 47;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.OJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, -1f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}
	}
}
