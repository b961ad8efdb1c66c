namespace A
{
	/// <summary>
	/// Root of the cannot-play page: a panel centred in its parent and sized by its sprite, as the
	/// free-coins panel is, so the close button on its corner lies on the screen; it holds the
	/// elements of CannotPlayElements.cs.
	/// </summary>
	public sealed class CannotPlayRoot : Element
	{
		public CannotPlayRoot(InterfacePage page) : base(page)
		{
		}

		public CannotPlayRoot()
		{
		}

		/// <summary>
		/// The offline notice.
		/// </summary>
		public OfflineNotice errorZone { get; private set; }

		/// <summary>
		/// The logo.
		/// </summary>
		public CannotPlayLogo logoZone { get; private set; }

		/// <summary>
		/// The status label.
		/// </summary>
		public CannotPlayStatusLabel initZone { get; private set; }

		/// <summary>
		/// The Facebook login envelope.
		/// </summary>
		public FacebookLoginEnvelope fbLoginEnvelope { get; private set; }

		/// <summary>
		/// The close button.
		/// </summary>
		public CannotPlayCloseButton mainPage { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "cannotPlayScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.UK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1.12f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.errorZone = new OfflineNotice(this.interfacePageContent);
			this.errorZone.Init(context);
			this.GetManager().Add(this.errorZone);
			this.logoZone = new CannotPlayLogo(this.interfacePageContent);
			this.logoZone.Init(context);
			this.GetManager().Add(this.logoZone);
			this.initZone = new CannotPlayStatusLabel(this.interfacePageContent);
			this.initZone.Init(context);
			this.GetManager().Add(this.initZone);
			this.fbLoginEnvelope = new FacebookLoginEnvelope(this.interfacePageContent);
			this.fbLoginEnvelope.Init(context);
			this.GetManager().Add(this.fbLoginEnvelope);
			this.mainPage = new CannotPlayCloseButton(this.interfacePageContent);
			this.mainPage.Init(context);
			this.GetManager().Add(this.mainPage);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
