namespace A
{
	/// <summary>
	/// Background stack. Children are drawn in add order: gradient, sky image, clouds.
	/// </summary>
	public sealed class SkyLayers : Element
	{
		public SkyLayers(InterfacePage content) : base(content)
		{
		}

		public SkyLayers()
		{
		}

		public SkyGradient gradient { get; private set; }

		public SkyImage background { get; private set; }

		public CloudLayer clouds { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "BodyContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			// The gradient is added first so the sky and clouds draw over it.
			this.gradient = new SkyGradient(this.interfacePageContent);
			this.gradient.Init(context);
			base.GetManager().Add(this.gradient);
			this.background = new SkyImage(this.interfacePageContent);
			this.background.Init(context);
			base.GetManager().Add(this.background);
			this.clouds = new CloudLayer(this.interfacePageContent);
			this.clouds.Init(context);
			base.GetManager().Add(this.clouds);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
