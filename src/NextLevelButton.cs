namespace A
{
	/// <summary>
	/// Next-level button of the level success panel.
	/// </summary>
	public sealed class NextLevelButton : Element
	{
		public NextLevelButton(InterfacePage page) : base(page)
		{
		}

		public NextLevelButton()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 5;
			this.name = "nextLevelButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0.5f, 0f, 0.5f, 0f }, new float[] { -80f, 20f, 80f, 70f });
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel());
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.IK);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		private Element CreateLabel()
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 6;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new TextVisual("Next level", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		/// <summary>
		/// Passes the press to the page's controller.
		/// </summary>
		public void IK(object sender, TouchEventArgs args)
		{
			((LevelSuccessScreen.Page)this.interfacePageContent).controller.NextLevel();
		}
	}
}
