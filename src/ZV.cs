namespace A
{
	/// <summary>
	/// Start screen of the start page: the resume button.
	/// </summary>
	public sealed class ZV : SI
	{
		public ZV(WI page) : base(page)
		{
		}

		public ZV()
		{
		}

		/// <summary>
		/// Resumes the game.
		/// </summary>
		public ResumeButton resumeButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "startScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.resumeButton = new ResumeButton(this.interfacePageContent);
			this.resumeButton.XC(context);
			this.IK().A(this.resumeButton);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
