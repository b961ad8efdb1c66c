namespace A
{
	/// <summary>
	/// Highlight image for the customization unit. It is built with the flag false, unlike its
	/// siblings.
	/// </summary>
	public sealed class IV : SI
	{
		public IV(WI content) : base(content)
		{
		}

		public IV()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 15;
			this.name = "unitHighlight";
			this.visible = false;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.EJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// Both anchor pairs use x 0.5 and y 1, which pins the image at its top-center point.
			this.layout = new UK(this.elementVisual, new VK(0.5f, 1f, 0f, 0f), new VK(0.5f, 1f, 0f, 0f));
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
