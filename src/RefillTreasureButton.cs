namespace A
{
	/// <summary>
	/// Refill treasure button of the HUD, beside RefillHealthButton; it slides along y over 0.3 seconds.
	/// </summary>
	public sealed class RefillTreasureButton : Element
	{
		public RefillTreasureButton(InterfacePage page) : base(page)
		{
		}

		public RefillTreasureButton()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 6;
			this.name = "refillTreasureButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.72f, 0.08f, 0.72f, 0.08f }, new float[] { 0f, -40f, 80f, 40f });
			// Like RefillEnergyButton, both animations share the offset: the appearance starts from it and the
			// disappearance ends at it.
			this.AddAnimation(ZPB.A(16662), new SlideAnimation(0.3f, true, new SlideOffset(0f, 0f, 0f, -120f)));
			this.AddAnimation(ZPB.A(16635), new SlideAnimation(0.3f, false, new SlideOffset(0f, 0f, 0f, -120f)));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.OnPress);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the press to the game page's controller (GameScreen.Page.controller), which must be set first.
		/// </summary>
		public void OnPress(object sender, TouchEventArgs args)
		{
			((GameScreen.Page)this.interfacePageContent).controller.RefillTreasure();
		}
	}
}
