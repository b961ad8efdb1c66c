using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Add-friend row placed at 0.62–0.77, the same band as UO.
	/// </summary>
	public sealed class SO : SI
	{
		public TO addFriendButton { get; private set; }

		public SO(WI __manager) : base(__manager)
		{
		}

		public SO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 25;
			name = "Friendadding_Button";
			// Hidden at build time, together with its TO button and label.
			visible = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			layout = new WK(new float[]{0.05f, 0.62f, 0.95f, 0.77f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

	  
			// Creation order sets registration order: label first, then button.
			addFriendButton = new TO(interfacePageContent);
			addFriendButton.XC(__parent);
			IK().A(addFriendButton);
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 26;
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
				TextFormattingType.BREAK_LINES
			);
			// BREAK_LINES lets the hint wrap within 60% of the width.
			elementInstance.layout = new WK(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
