using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Add-friend button of OO; unlike MO and TO, its touch-down calls KH rather than MH.
	/// </summary>
	public sealed class PO : SI
	{
		public PO(WI __manager) : base(__manager)
		{
		}

		public PO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 18;
			name = "Start button";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new FL(GM.ZF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Anchor 0.8/0.5 with pivot 0.5/0.5 centres the sprite at 80% across the row, with
			// zero offsets.
			layout = new UK(elementVisual, new VK(0.8f, 0.5f, 0f, 0f, false), new VK(0.5f, 0.5f, 0f, 0f, false));

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

			AB<PK>(ZPB.A(7792), ActionHandlerMethod);
	  
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 19;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
			elementInstance.elementVisual = new DL(
				"id_add_friend_label", 
				new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				22, 
				null, 
				TextFormattingType.NONE
			);
			elementInstance.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}
		
		private CO.BO __getInterfacePageContent()
		{
			return (CO.BO) interfacePageContent;
		}
		
		/// <summary>
		/// Touch-down handler; both parameters are ignored and nothing is called back here.
		/// </summary>
		public void ActionHandlerMethod(object __eventInitiator, PK __initializationParameters)
		{
			// KH is the only call that sets this button apart from its twin buttons.
			__getInterfacePageContent().freeCoinsController.KH();
		}

	}
}
