namespace A
{
	/// <summary>
	/// Area of the rating screen that centres its panel.
	/// </summary>
	public sealed class RatingArea : SI
	{
		public RatingArea(WI page) : base(page)
		{
		}

		public RatingArea()
		{
		}

		/// <summary>
		/// The rating question with its answers.
		/// </summary>
		public RatingPanel panel { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "applicationRatingScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.panel = new RatingPanel(this.interfacePageContent);
			this.panel.XC(context);
			this.IK().A(this.panel);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
