namespace A
{
	/// <summary>
	/// Root container: full-size AnchorLayout box with a ContainerDecorator child list. It holds the sky container only.
	/// </summary>
	public sealed class SkyRoot : Element
	{
		public SkyRoot(InterfacePage content) : base(content)
		{
		}

		public SkyRoot()
		{
		}

		public SkyLayers sky { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "BackgroundContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			// The float[4] offsets default to all zeros, so the box exactly fills the parent.
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.sky = new SkyLayers(this.interfacePageContent);
			this.sky.Init(context);
			base.GetManager().Add(this.sky);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
