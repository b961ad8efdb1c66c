namespace A
{
	/// <summary>
	/// Sky image, pinned by its bottom-center point to the parent's bottom-center.
	/// </summary>
	public sealed class SV : SI
	{
		public SV(WI content) : base(content)
		{
		}

		public SV()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 4;
			this.name = "BgSky";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(MM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "common", new BL(1f, 1f));
			this.layout = new UK(this.elementVisual, new VK(0.5f, 0f, 0f, 0f), new VK(0.5f, 0f, 0f, 0f));
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
