namespace A
{
	/// <summary>
	/// Cloud layer. Alpha 0.8 renders the clouds at 80% opacity.
	/// </summary>
	public sealed class TV : SI
	{
		public TV(WI content) : base(content)
		{
		}

		public TV()
		{
		}

		public UV cloudRef { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 5;
			this.name = "Background002";
			this.visible = true;
			this.clipChildren = false;
			// Alpha below 1 makes the clouds partly transparent over the sky.
			this.color = new NF(1f, 1f, 1f, 0.8f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.IK(new IJ());
			this.cloudRef = new UV(this.interfacePageContent);
			this.cloudRef.XC(context);
			base.IK().A(this.cloudRef);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
