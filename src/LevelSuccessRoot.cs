namespace A
{
	/// <summary>
	/// Root of the level success page, filling its parent.
	/// </summary>
	public sealed class LevelSuccessRoot : SI
	{
		public LevelSuccessRoot(WI page) : base(page)
		{
		}

		public LevelSuccessRoot()
		{
		}

		/// <summary>
		/// The level success screen's area.
		/// </summary>
		public LevelSuccessArea levelSuccessScreen { get; private set; }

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
			this.levelSuccessScreen = new LevelSuccessArea(this.interfacePageContent);
			this.levelSuccessScreen.XC(context);
			this.IK().A(this.levelSuccessScreen);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
