namespace A
{
	/// <summary>
	/// Image of the resume button; a press on it resumes the game.
	/// </summary>
	public sealed class ResumeButtonImage : Element
	{
		public ResumeButtonImage(InterfacePage page) : base(page)
		{
		}

		public ResumeButtonImage()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 4;
			this.name = "image";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.IK);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		/// <summary>
		/// Passes the press to the start page's object (StartScreen.Page.controller), which must be set first.
		/// </summary>
		public void IK(object sender, TouchEventArgs args)
		{
			((StartScreen.Page)this.interfacePageContent).controller.Resume();
		}
	}
}
