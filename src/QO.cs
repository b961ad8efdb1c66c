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

		public override SI __init(SK __parent)
		{
			id = 20;
			name = "Instruction_FBButton";
			raycastEnabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// Middle band, 0.42–0.57, between the add-friend rows above and below.
			layoutElement = new WK(new float[]{0.05f, 0.42f, 0.95f, 0.57f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new IJ());

			__getManager().A(__buildChild__0(__parent));

	  
			// The button is kept in a property so other code can reach the sign-in element.
			facebookButtonInstance = new RO(interfacePageContent);
			facebookButtonInstance.__init(__parent);
			__getManager().A(facebookButtonInstance);
			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 21;
			elementInstance.name = string.Empty;
			elementInstance.raycastEnabled = true;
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
			elementInstance.layoutElement = new WK(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
