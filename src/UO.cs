using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Second copy of the instruction text, placed at 0.62–0.77.
	/// </summary>
	public sealed class UO : SI
	{
		public UO(WI __manager) : base(__manager)
		{
		}

		public UO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 23;
			name = "Instruction";
			visible = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// Shares its band with SO, so only one of the two should be shown at a time.
			layout = new WK(new float[]{0.05f, 0.62f, 0.95f, 0.77f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 24;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
			// Same localization key as NO, so editing the text changes both.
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
