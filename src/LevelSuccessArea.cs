namespace A
{
	/// <summary>
	/// Area of the level success screen that centres its panel.
	/// </summary>
	public sealed class LevelSuccessArea : SI
	{
		public LevelSuccessArea(WI page) : base(page)
		{
		}

		public LevelSuccessArea()
		{
		}

		/// <summary>
		/// The panel with the next-level button.
		/// </summary>
		public LevelSuccessPanel levelSuccessPanel { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "levelSuccessScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.levelSuccessPanel = new LevelSuccessPanel(this.interfacePageContent);
			this.levelSuccessPanel.XC(context);
			this.IK().A(this.levelSuccessPanel);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
