namespace A
{
	/// <summary>
	/// Root of the rating page, filling its parent.
	/// </summary>
	public sealed class RatingRoot : Element
	{
		public RatingRoot(InterfacePage page) : base(page)
		{
		}

		public RatingRoot()
		{
		}

		/// <summary>
		/// The rating screen's area.
		/// </summary>
		public RatingArea applicationRatingScreen { get; private set; }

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
			this.applicationRatingScreen = new RatingArea(this.interfacePageContent);
			this.applicationRatingScreen.Init(context);
			this.GetManager().Add(this.applicationRatingScreen);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
