namespace A
{
	/// <summary>
	/// Upgrade button: a box sized by its sprite, as the first commit's buttons are, centred in its
	/// parent, with its icon and label.
	/// </summary>
	public sealed class UpgradeButton : Element
	{
		public UpgradeButton(InterfacePage page) : base(page)
		{
		}

		public UpgradeButton()
		{
		}

		/// <summary>
		/// The pressable picture of the button.
		/// </summary>
		public UpgradeButtonIcon icon { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "upgradeButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.ZF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.icon = new UpgradeButtonIcon(this.interfacePageContent);
			this.icon.Init(context);
			this.GetManager().Add(this.icon);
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
			label.elementVisual = new TextVisual("Upgrade", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 16, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 0.3f }, new float[4]);
			return label;
		}
	}
}
