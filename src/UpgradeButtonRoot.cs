namespace A
{
	/// <summary>
	/// Root of the upgrade button page, filling its parent.
	/// </summary>
	public sealed class UpgradeButtonRoot : Element
	{
		public UpgradeButtonRoot(InterfacePage page) : base(page)
		{
		}

		public UpgradeButtonRoot()
		{
		}

		/// <summary>
		/// The upgrade button.
		/// </summary>
		public UpgradeButton upgradeButton { get; private set; }

		/// <summary>
		/// Assigns upgradeButton, which stays null until this runs.
		/// </summary>
		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			// Zero offsets on 0,0 to 1,1 anchors: the root is exactly its parent's size.
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.upgradeButton = new UpgradeButton(this.interfacePageContent);
			this.upgradeButton.Init(context);
			this.GetManager().Add(this.upgradeButton);
			// The same event is raised by StartPushRoot and UpgradeButtonBar once their children
			// are added.
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
