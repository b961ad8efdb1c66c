namespace A
{
	/// <summary>
	/// Start screen root: a full-size container with a single start-screen child.
	/// </summary>
	public sealed class YV : SI
	{
		public YV(WI content) : base(content)
		{
		}

		public YV()
		{
		}

		public ZV startScreen { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "BackgroundContainer";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			// Zero offsets on the full 0..1 anchors make the root match its parent.
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.IK(new IJ());
			this.startScreen = new ZV(this.interfacePageContent);
			this.startScreen.XC(context);
			base.IK().A(this.startScreen);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
