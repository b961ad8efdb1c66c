namespace A
{
	/// <summary>
	/// Root of the start push page: the full-screen background and the notice over it.
	/// </summary>
	public sealed class StartPushRoot : Element
	{
		public StartPushRoot(InterfacePage page) : base(page)
		{
		}

		public StartPushRoot()
		{
		}

		/// <summary>
		/// The full-screen background that takes the tap.
		/// </summary>
		public StartPushBackground bg { get; private set; }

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
			this.bg = new StartPushBackground(this.interfacePageContent);
			this.bg.Init(context);
			this.GetManager().Add(this.bg);
			// The label is added after the background, as the summary has the notice lying over
			// it.
			this.GetManager().Add(this.CreateLabel());
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// The notice has no property of its own, so it is reached only through the manager's
		/// children.
		/// </summary>
		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 3;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(1f, 1f, 1f, 1f);
			label.elementVisual = new TextVisual("message", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			// Anchored from 0.4 to 0.6 of the height: on a 480-pixel root that is a full-width
			// band from 192 to 288.
			label.layout = new AnchorLayout(new float[] { 0f, 0.4f, 1f, 0.6f }, new float[4]);
			return label;
		}
	}
}
