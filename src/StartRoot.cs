namespace A
{
	/// <summary>
	/// Start screen root: a full-size container with a single start-screen child.
	/// </summary>
	public sealed class StartRoot : Element
	{
		public StartRoot(InterfacePage content) : base(content)
		{
		}

		public StartRoot()
		{
		}

		public StartArea startScreen { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "BackgroundContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			// Zero offsets on the full 0..1 anchors make the root match its parent.
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.startScreen = new StartArea(this.interfacePageContent);
			this.startScreen.Init(context);
			base.GetManager().Add(this.startScreen);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
