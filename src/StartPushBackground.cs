namespace A
{
	/// <summary>
	/// Full-screen background of the start push page; a tap on it dismisses the notice.
	/// </summary>
	public sealed class StartPushBackground : Element
	{
		public StartPushBackground(InterfacePage page) : base(page)
		{
		}

		public StartPushBackground()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "bg";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(0f, 0f, 0f, 0.7529412f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.IK);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the tap to the page's controller.
		/// </summary>
		public void IK(object sender, TouchEventArgs args)
		{
			((StartPushScreen.Page)this.interfacePageContent).controller.Dismiss();
		}
	}
}
