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
	/// Instruction row that pairs a right-aligned hint with the add-friend button PO.
	/// </summary>
	public sealed class OO : SI
	{
		public PO addFriendButton { get; private set; }

		public OO(WI __manager) : base(__manager)
		{
		}

		public OO()
		{
		}

		public override SI __init(SK __parent)
		{
			id = 16;
			name = "Instruction_AddFriendButton";
			raycastEnabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// The 0.22–0.37 band sits below the social-network row at 0.42–0.57, so the two do not
			// overlap.
			layoutElement = new WK(new float[]{0.05f, 0.22f, 0.95f, 0.37f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new IJ());

			__getManager().A(__buildChild__0(__parent));

	  
			// Built after the hint label, so the button is registered later and stays reachable
			// through the addFriendButton property.
			addFriendButton = new PO(interfacePageContent);
			addFriendButton.__init(__parent);
			__getManager().A(addFriendButton);
			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 17;
			elementInstance.name = string.Empty;
			elementInstance.raycastEnabled = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
			elementInstance.elementVisual = new DL(
				"IA_instruction_pressthisbutton_text", 
				new IK(global::A.IK.HorizontalAlign.RIGHT, global::A.IK.VerticalAlign.TOP), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.NONE
			);
			// Label fills the left 60% and top half of the row and leaves room for the button.
			elementInstance.layoutElement = new WK(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
