namespace A
{
	/// <summary>
	/// Area of the rating screen that centres its panel.
	/// </summary>
	public sealed class RatingArea : Element
	{
		public RatingArea(InterfacePage page) : base(page)
		{
		}

		public RatingArea()
		{
		}

		/// <summary>
		/// The rating question with its answers.
		/// </summary>
		public RatingPanel panel { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 2;
			this.name = "applicationRatingScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.panel = new RatingPanel(this.interfacePageContent);
			this.panel.Init(context);
			this.GetManager().Add(this.panel);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
