namespace A
{
	/// <summary>
	/// Cloud layer. Alpha 0.8 renders the clouds at 80% opacity.
	/// </summary>
	public sealed class CloudLayer : Element
	{
		public CloudLayer(InterfacePage content) : base(content)
		{
		}

		public CloudLayer()
		{
		}

		public CloudTemplate cloudRef { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 5;
			this.name = "Background002";
			this.visible = true;
			this.clipChildren = false;
			// Alpha below 1 makes the clouds partly transparent over the sky.
			this.color = new RgbaColor(1f, 1f, 1f, 0.8f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.cloudRef = new CloudTemplate(this.interfacePageContent);
			this.cloudRef.Init(context);
			base.GetManager().Add(this.cloudRef);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
