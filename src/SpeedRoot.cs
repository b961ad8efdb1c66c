namespace A
{
	/// <summary>
	/// Root of the speed page, filling its parent.
	/// </summary>
	public sealed class SpeedRoot : Element
	{
		public SpeedRoot(InterfacePage page) : base(page)
		{
		}

		public SpeedRoot()
		{
		}

		/// <summary>
		/// The full-screen tap zone.
		/// </summary>
		public SpeedTapZone fullScreenButton { get; private set; }

		/// <summary>
		/// The slow-down group with its button.
		/// </summary>
		public SlowDownGroup slowDownGroup { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.fullScreenButton = new SpeedTapZone(this.interfacePageContent);
			this.fullScreenButton.Init(context);
			this.GetManager().Add(this.fullScreenButton);
			this.slowDownGroup = new SlowDownGroup(this.interfacePageContent);
			this.slowDownGroup.Init(context);
			this.GetManager().Add(this.slowDownGroup);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
