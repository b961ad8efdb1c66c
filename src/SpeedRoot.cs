namespace A
{
	/// <summary>
	/// Root of the speed page, filling its parent.
	/// </summary>
	public sealed class SpeedRoot : SI
	{
		public SpeedRoot(WI page) : base(page)
		{
		}

		public SpeedRoot()
		{
		}

		/// <summary>
		/// The full-screen tap zone.
		/// </summary>
		public QS fullScreenButton { get; private set; }

		/// <summary>
		/// The slow-down group with its button.
		/// </summary>
		public RS slowDownGroup { get; private set; }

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
			this.fullScreenButton = new QS(this.interfacePageContent);
			this.fullScreenButton.XC(context);
			this.IK().A(this.fullScreenButton);
			this.slowDownGroup = new RS(this.interfacePageContent);
			this.slowDownGroup.XC(context);
			this.IK().A(this.slowDownGroup);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
