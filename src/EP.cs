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
	/// Main screen. Sends the NEXT action from text entry to the controller.
	/// </summary>
	public sealed class EP : SI
	{
		public FP panel { get; private set; }

		public EP(WI __manager) : base(__manager)
		{
		}

		public EP()
		{
		}

		public override SI __init(SK __parent)
		{
			id = 2;
			name = "Friendadding_screen";
			raycastEnabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			layoutElement = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new IJ());

	  
			panel = new FP(interfacePageContent);
			panel.__init(__parent);
			__getManager().A(panel);

			// Handles finished text input from descendants.
			AddEventHandler<OK>("onTextInputFinished",OnSetTextEventHandler);
			
			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnSetTextEventHandler(object __eventInitiator, OK __initializationParameters)
		{
			// Other finish reasons are ignored.
			if(__initializationParameters.rt == commons.ui.TextInputFinishedReasonType.NEXT)
			{
				// Throws if no controller has been set through VO.A(MEB).
				__getInterfacePageContent().friendAddingScreenController.LH();
			}
		}

	}
}
