namespace A
{
	/// <summary>
	/// Gradient backdrop that fills the parent, the lowest layer of the stack.
	/// </summary>
	public sealed class VV : SI
	{
		public VV(WI content) : base(content)
		{
		}

		public VV()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "BgGradient";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(MM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "common", new BL(1f, 1f));
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[4]);
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
