using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Result popup. Visibility is set by VO.A(string) and VO.A().
	/// </summary>
	public sealed class AP : SI
	{
		public BP closeButton { get; private set; }

		public DP okButton { get; private set; }

		public AP(WI __manager) : base(__manager)
		{
		}

		public AP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 16;
			name = "FriendAddinPopup_Panel";
			// The popup starts hidden; showing it shows its close and OK buttons too.
			visible = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new FL(GM.AG(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Sprite-sized, centred at 55% down the parent.
			layout = new UK(elementVisual, new VK(0.5f, 0.55f, 0f, 0f, false), new VK(0.5f, 0.5f, 0f, 0f, false));

			IK(new IJ());

			IK().A(__buildChild__0(__parent));

	  
			closeButton = new BP(interfacePageContent);
			closeButton.XC(__parent);
			IK().A(closeButton);
	  
			okButton = new DP(interfacePageContent);
			okButton.XC(__parent);
			IK().A(okButton);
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
			elementInstance.color = new NF(0.0627451f, 0.63529414f, 1f, 1f);
			// Text key for the popup body: the result value, published under
			// "friendAddingResultValue".
			elementInstance.elementVisual = new DL(
				"friendAddingResultValue", 
				new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				20, 
				null, 
				TextFormattingType.BREAK_LINES
			);
			// Text box at 10–90% across and 20–60% down, leaving room for the OK button at 80%.
			elementInstance.layout = new WK(new float[]{0.1f, 0.2f, 0.9f, 0.6f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
