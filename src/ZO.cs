using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Message text bound to a "simple_message" source rather than a fixed alignment.
	/// </summary>
	public sealed class ZO : SI
	{
		public ZO(WI __manager) : base(__manager)
		{
		}

		public ZO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 15;
			name = "Text";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new DL(
				"id_simple_mail_message_label", 
				new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), 
				"simple_message", 
				22, 
				null, 
				TextFormattingType.NONE
			);
			// Fills the overlay, so the message is centred on screen.
			layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
