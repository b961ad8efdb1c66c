namespace A
{
	/// <summary>
	/// Root container: full-size WK box with an IJ child list. It holds the sky container only.
	/// </summary>
	public sealed class QV : SI
	{
		public QV(WI content) : base(content)
		{
		}

		public QV()
		{
		}

		public RV sky { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "BackgroundContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			// The float[4] offsets default to all zeros, so the box exactly fills the parent.
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.IK(new IJ());
			this.sky = new RV(this.interfacePageContent);
			this.sky.XC(context);
			base.IK().A(this.sky);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
