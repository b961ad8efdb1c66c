namespace A
{
	/// <summary>
	/// Root of the message page, filling its parent.
	/// </summary>
	public sealed class MessageRoot : Element
	{
		public MessageRoot(InterfacePage page) : base(page)
		{
		}

		public MessageRoot()
		{
		}

		/// <summary>
		/// The message screen's area.
		/// </summary>
		public MessageArea messagePanel { get; private set; }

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
			this.messagePanel = new MessageArea(this.interfacePageContent);
			this.messagePanel.Init(context);
			this.GetManager().Add(this.messagePanel);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
