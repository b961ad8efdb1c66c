using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Layout for the customization page. The unit id label, the highlight and the buy-button text
	/// are added as children in that order.
	/// </summary>
	public sealed class CustomizationUnit : Element
	{
		public CustomizationUnit(InterfacePage content) : base(content)
		{
		}

		public CustomizationUnit()
		{
		}

		public CustomizationUnitHighlight buttonHighlight { get; private set; }

		public CustomizationBuyText buyButtonText { get; private set; }

		/// <summary>
		/// Builds the element tree once and returns this. Each child runs its own Init before it is
		/// attached.
		/// </summary>
		public override Element Init(UiContext context)
		{
			this.id = 13;
			this.name = "CustomizePageConfiguration";
			base.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.ZJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			base.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			base.AddDecorator(new ContainerDecorator());
			// The label has no stored reference. Only the highlight and the buy text are kept as
			// properties for later access.
			base.GetManager().Add(this.CreateIdLabel(context));
			this.buttonHighlight = new CustomizationUnitHighlight(this.interfacePageContent);
			this.buttonHighlight.Init(context);
			base.GetManager().Add(this.buttonHighlight);
			this.buyButtonText = new CustomizationBuyText(this.interfacePageContent);
			this.buyButtonText.Init(context);
			base.GetManager().Add(this.buyButtonText);
			// Every element raises "init" at the end of Init, so listeners registered before this
			// call see the initial state.
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateIdLabel(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 14;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			// Text sits centered at the top of the full-size box, with a one-unit vertical offset.
			element.elementVisual = new TextVisual("CustomizedUnitIdLabel", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.TOP), "Display", 18, null, TextFormattingType.NONE);
			element.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				0f, -1f, 0f, 0f
			});
			return element;
		}
	}
}
