namespace A
{
	/// <summary>
	/// Area of the level success screen that centres its panel.
	/// </summary>
	public sealed class LevelSuccessArea : Element
	{
		public LevelSuccessArea(InterfacePage page) : base(page)
		{
		}

		public LevelSuccessArea()
		{
		}

		/// <summary>
		/// The panel with the next-level button.
		/// </summary>
		public LevelSuccessPanel levelSuccessPanel { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "levelSuccessScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.levelSuccessPanel = new LevelSuccessPanel(this.interfacePageContent);
			this.levelSuccessPanel.Init(context);
			this.GetManager().Add(this.levelSuccessPanel);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
