using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Buy-button caption, drawn in the same dark red-brown as the help banner label.
	/// </summary>
	public sealed class JV : SI
	{
		public JV(WI content) : base(content)
		{
		}

		public JV()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 16;
			this.name = "BuyButtonText";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(0.4862745f, 0.101960786f, 0f, 1f);
			this.elementVisual = new DL("BuyButtonIdLabel", new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.BOTTOM), "LilitaOne", 16, null, TextFormattingType.NONE);
			// Fills the parent box. The last offset of -6 shifts the bottom-aligned text edge by
			// six units.
			this.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				0f, 0f, 0f, -6f
			});
			this.ID<NI>(new NI("init"));
			return this;
		}
	}
}
