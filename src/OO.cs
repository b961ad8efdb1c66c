using commons.ui.layout;
using commons.ui.visual;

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

		public override SI XC(SK __parent)
		{
			id = 16;
			name = "Instruction_AddFriendButton";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// The 0.22–0.37 band sits below the social-network row at 0.42–0.57, so the two do not
			// overlap.
			layout = new WK(new float[]{0.05f, 0.22f, 0.95f, 0.37f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

	  
			// Built after the hint label, so the button is registered later and stays reachable
			// through the addFriendButton property.
			addFriendButton = new PO(interfacePageContent);
			addFriendButton.XC(__parent);
			IK().A(addFriendButton);
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 17;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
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
			elementInstance.layout = new WK(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
