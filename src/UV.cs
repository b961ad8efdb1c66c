namespace A
{
	/// <summary>
	/// Cloud image that fills its parent and has a "move" animation registered.
	/// </summary>
	public sealed class UV : SI
	{
		public UV(WI content) : base(content)
		{
		}

		public UV()
		{
		}

		public YK move { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 6;
			this.name = "CloudRef";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(MM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "common", new BL(1f, 1f));
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			// The 0.3 s "move" animation uses the curve (1, 0, 0, 0), unlike the help banner's (0,
			// 1, 0, 0).
			this.move = new YK(0.3f, true, new XK(1f, 0f, 0f, 0f));
			this.IK("move", this.move);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
