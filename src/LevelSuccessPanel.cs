namespace A
{
	/// <summary>
	/// Level success panel: its title and the next-level button.
	/// </summary>
	public sealed class LevelSuccessPanel : Element
	{
		public LevelSuccessPanel(InterfacePage page) : base(page)
		{
		}

		public LevelSuccessPanel()
		{
		}

		/// <summary>
		/// Starts the next level.
		/// </summary>
		public NextLevelButton nextLevelButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "levelSuccessPanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			// All anchors sit at 0.5 with offsets of ±200 and ±120, giving a fixed 400 by 240 box
			// centred in the parent whatever the parent's size.
			this.layout = new AnchorLayout(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -200f, -120f, 200f, 120f });
			this.AddDecorator(new ContainerDecorator());
			this.nextLevelButton = new NextLevelButton(this.interfacePageContent);
			// Init runs before the button is added to the manager, using the same context as this
			// panel.
			this.nextLevelButton.Init(context);
			this.GetManager().Add(this.nextLevelButton);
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
			label.elementVisual = new TextVisual("Level complete!", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			// Spans the full width and the 0.6 to 1 band on the second axis; new float[4] means
			// zero offsets.
			label.layout = new AnchorLayout(new float[] { 0f, 0.6f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
