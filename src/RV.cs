namespace A
{
	/// <summary>
	/// Background stack. Children are drawn in add order: gradient, sky image, clouds.
	/// </summary>
	public sealed class RV : SI
	{
		public RV(WI content) : base(content)
		{
		}

		public RV()
		{
		}

		public VV gradient { get; private set; }

		public SV background { get; private set; }

		public TV clouds { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "BodyContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.IK(new IJ());
			// The gradient is added first so the sky and clouds draw over it.
			this.gradient = new VV(this.interfacePageContent);
			this.gradient.XC(context);
			base.IK().A(this.gradient);
			this.background = new SV(this.interfacePageContent);
			this.background.XC(context);
			base.IK().A(this.background);
			this.clouds = new TV(this.interfacePageContent);
			this.clouds.XC(context);
			base.IK().A(this.clouds);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
