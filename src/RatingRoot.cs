namespace A
{
	/// <summary>
	/// Root of the rating page, filling its parent.
	/// </summary>
	public sealed class RatingRoot : SI
	{
		public RatingRoot(WI page) : base(page)
		{
		}

		public RatingRoot()
		{
		}

		/// <summary>
		/// The rating screen's area.
		/// </summary>
		public RatingArea applicationRatingScreen { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.applicationRatingScreen = new RatingArea(this.interfacePageContent);
			this.applicationRatingScreen.XC(context);
			this.IK().A(this.applicationRatingScreen);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
