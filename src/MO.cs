using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Button whose touch-down calls MH on the page's friends controller; TO is built the same way
	/// and calls the same method.
	/// </summary>
	public sealed class MO : SI
	{
		public MO(WI __manager) : base(__manager)
		{
		}

		public MO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 13;
			name = "Start button";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			// Sprite-sized image, so the UK layout below takes its size from this visual.
			elementVisual = new FL(GM.ZF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			layout = new UK(elementVisual, new VK(0.8f, 0.5f, 0f, 0f, false), new VK(0.5f, 0.5f, 0f, 0f, false));

			IK(new IJ());

			// The label is registered with the manager right away, so it exists before any touch
			// handler can fire.
			IK().A(__buildChild__0(__parent));

			// Fires on touch-down, not release, so a press that slides off the button still
			// counts.
			AB<PK>(ZPB.A(7792), ActionHandlerMethod);
	  
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private SI __buildChild__0(SK __parent)
		{
			SI elementInstance = new SI(interfacePageContent);
			
			elementInstance.id = 14;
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
		
		/// <summary>
		/// The cast fails if the page content is not a CO.BO, so this button only works on such a
		/// page.
		/// </summary>
		private CO.BO __getInterfacePageContent()
		{
			return (CO.BO) interfacePageContent;
		}
		
		public void ActionHandlerMethod(object __eventInitiator, PK __initializationParameters)
		{
			// Any result is shown by the page through the popup; this handler only starts the
			// request.
			__getInterfacePageContent().freeCoinsController.MH();
		}

	}
}
