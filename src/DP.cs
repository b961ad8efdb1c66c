using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// OK button; same effect as the close zone.
	/// </summary>
	public sealed class DP : SI
	{
		public DP(WI __manager) : base(__manager)
		{
		}

		public DP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 20;
			name = "OK_Button";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Centred at 80% down the popup, below the body text.
			layout = new UK(elementVisual, new VK(0.5f, 0.8f, 0f, 0f, false), new VK(0.5f, 0.5f, 0f, 0f, false));

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

			AB<PK>(ZPB.A(7792),OnTouchDownEventHandler);
			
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
			elementInstance.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
			elementInstance.elementVisual = new DL(
				"IA_ok_text", 
				new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				20, 
				null, 
				TextFormattingType.NONE
			);
			elementInstance.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}
		
		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, PK __initializationParameters)
		{
			// Calls the same VO.A() as CP, so both exits leave the same state.
			__getInterfacePageContent().A();
		}

	}
}
