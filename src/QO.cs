using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Row with the social sign-in hint and the RO button.
	/// </summary>
	public sealed class QO : SI
	{
		public RO facebookButtonInstance { get; private set; }

		public QO(WI __manager) : base(__manager)
		{
		}

		public QO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 20;
			name = "Instruction_FBButton";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// Middle band, 0.42–0.57, between the add-friend rows above and below.
			layout = new WK(new float[]{0.05f, 0.42f, 0.95f, 0.57f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

	  
			// The button is kept in a property so other code can reach the sign-in element.
			facebookButtonInstance = new RO(interfacePageContent);
			facebookButtonInstance.XC(__parent);
			IK().A(facebookButtonInstance);
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 21;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
			elementInstance.elementVisual = new DL(
				"IA_instruction_clickfb_text", 
				new IK(global::A.IK.HorizontalAlign.RIGHT, global::A.IK.VerticalAlign.TOP), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.NONE
			);
			// Same geometry as the other hint rows, so the text lines up with them.
			elementInstance.layout = new WK(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
