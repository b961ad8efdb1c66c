using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Text-only instruction block, hidden at build time; UO is the same block
	/// placed lower.
	/// </summary>
	public sealed class NO : SI
	{
		public NO(WI __manager) : base(__manager)
		{
		}

		public NO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 9;
			name = "Instruction";
			visible = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// Anchors as fractions of the parent: 5%–95% across, 55%–70% down.
			layout = new WK(new float[]{0.05f, 0.55f, 0.95f, 0.7f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 10;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
			// BREAK_LINES wraps long localized text inside the band instead of letting it
			// overflow.
			elementInstance.elementVisual = new DL(
				"id_friend_instruction_text", 
				new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.BREAK_LINES
			);
			elementInstance.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
