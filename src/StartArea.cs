namespace A
{
	/// <summary>
	/// Start screen of the start page: the resume button.
	/// </summary>
	public sealed class StartArea : Element
	{
		/// <summary>
		/// Every Element here has a page-taking constructor and a parameterless one; children are
		/// always built with the page one.
		/// </summary>
		public StartArea(InterfacePage page) : base(page)
		{
		}

		public StartArea()
		{
		}

		/// <summary>
		/// Resumes the game.
		/// </summary>
		public ResumeButton resumeButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "startScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			// Anchors 0,0 to 1,1 with zero pixel offsets, so the start screen covers its whole
			// parent.
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.resumeButton = new ResumeButton(this.interfacePageContent);
			this.resumeButton.Init(context);
			this.GetManager().Add(this.resumeButton);
			// Raised last, once the resume button exists and has been added.
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
