namespace A
{
	/// <summary>
	/// Message panel: the label bound to the page's "message" value and the OK button.
	/// </summary>
	public sealed class MessagePanel : Element
	{
		public MessagePanel(InterfacePage page) : base(page)
		{
		}

		public MessagePanel()
		{
		}

		/// <summary>
		/// Closes the message.
		/// </summary>
		public MessageOkButton okButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "panel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -200f, -120f, 200f, 120f });
			this.AddDecorator(new ContainerDecorator());
			this.okButton = new MessageOkButton(this.interfacePageContent);
			this.okButton.Init(context);
			this.GetManager().Add(this.okButton);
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
			label.elementVisual = new TextVisual("message", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0.4f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
