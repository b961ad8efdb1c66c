namespace A
{
	/// <summary>
	/// Rating panel: the question and the never button.
	/// </summary>
	public sealed class RatingPanel : Element
	{
		public RatingPanel(InterfacePage page) : base(page)
		{
		}

		public RatingPanel()
		{
		}

		/// <summary>
		/// Answers that the player never wants to rate.
		/// </summary>
		public RatingNeverButton neverButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "panel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -200f, -120f, 200f, 120f });
			this.AddDecorator(new ContainerDecorator());
			this.neverButton = new RatingNeverButton(this.interfacePageContent);
			this.neverButton.Init(context);
			this.GetManager().Add(this.neverButton);
			this.GetManager().Add(this.CreateLabel());
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 4;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new TextVisual("Rate this game?", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0.6f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
