using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Buy-button caption, drawn in the same dark red-brown as the help banner label.
	/// </summary>
	public sealed class CustomizationBuyText : Element
	{
		public CustomizationBuyText(InterfacePage content) : base(content)
		{
		}

		public CustomizationBuyText()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 16;
			this.name = "BuyButtonText";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(0.4862745f, 0.101960786f, 0f, 1f);
			this.elementVisual = new TextVisual("BuyButtonIdLabel", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.BOTTOM), "LilitaOne", 16, null, TextFormattingType.NONE);
			// Fills the parent box. The last offset of -6 shifts the bottom-aligned text edge by
			// six units.
			this.layout = new AnchorLayout(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				0f, 0f, 0f, -6f
			});
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}
	}
}
