using UnityEngine;

using commons;
using commons.ui;
using commons.ui.layout;
using commons.ui.visual;

using Vector2 = commons.Vector2;
using Rect = commons.Rect;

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

		public override SI __init(SK __parent)
		{
			id = 15;
			name = "Text";
			raycastEnabled = true;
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
			layoutElement = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
