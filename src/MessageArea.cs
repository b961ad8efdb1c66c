namespace A
{
	/// <summary>
	/// Area of the message screen that centres its panel.
	/// </summary>
	public sealed class MessageArea : Element
	{
		public MessageArea(InterfacePage page) : base(page)
		{
		}

		public MessageArea()
		{
		}

		/// <summary>
		/// The message and its OK button.
		/// </summary>
		public MessagePanel panel { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "messagePanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.panel = new MessagePanel(this.interfacePageContent);
			this.panel.Init(context);
			this.GetManager().Add(this.panel);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
