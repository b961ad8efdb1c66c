namespace A
{
	/// <summary>
	/// Resume button: a fixed-size box in the middle of the start screen, with its image and label.
	/// </summary>
	public sealed class ResumeButton : Element
	{
		public ResumeButton(InterfacePage page) : base(page)
		{
		}

		public ResumeButton()
		{
		}

		/// <summary>
		/// The pressable picture of the button.
		/// </summary>
		public ResumeButtonImage image { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "resumeButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -100f, -40f, 100f, 40f });
			this.AddDecorator(new ContainerDecorator());
			this.image = new ResumeButtonImage(this.interfacePageContent);
			this.image.Init(context);
			this.GetManager().Add(this.image);
			this.GetManager().Add(this.CreateLabel());
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 5;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new TextVisual("Resume", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
