using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Message text bound to a "simple_message" source rather than a fixed alignment.
	/// </summary>
	public sealed class FriendAddingOverlayMessage : Element
	{
		public FriendAddingOverlayMessage(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingOverlayMessage()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 15;
			name = "Text";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = new TextVisual(
				"id_simple_mail_message_label", 
				new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), 
				"simple_message", 
				22, 
				null, 
				TextFormattingType.NONE
			);
			// Fills the overlay, so the message is centred on screen.
			layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
