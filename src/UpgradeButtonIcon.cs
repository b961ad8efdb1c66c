namespace A
{
	/// <summary>
	/// Icon of the upgrade button; a press on it is the upgrade.
	/// </summary>
	public sealed class UpgradeButtonIcon : Element
	{
		public UpgradeButtonIcon(InterfacePage page) : base(page)
		{
		}

		public UpgradeButtonIcon()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "icon";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.IK);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the press to the page's controller.
		/// </summary>
		public void IK(object sender, TouchEventArgs args)
		{
			((UpgradeButtonScreen.Page)this.interfacePageContent).controller.Upgrade();
		}
	}
}
