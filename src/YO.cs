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
	/// Full-screen dim overlay at 75% black; it swallows touches only while raycastEnabled is true.
	/// </summary>
	public sealed class YO : SI
	{
		public ZO inAppMessage { get; private set; }

		public YO(WI __manager) : base(__manager)
		{
		}

		public YO()
		{
		}

		public override SI __init(SK __parent)
		{
			id = 14;
			name = "BlockingElement";
			raycastEnabled = false;
			// Clipping keeps the message child inside the overlay.
			clipChildren = true;
			color = new NF(0f, 0f, 0f, 0.7529412f);
			elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			layoutElement = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new IJ());

	  
			inAppMessage = new ZO(interfacePageContent);
			inAppMessage.__init(__parent);
			__getManager().A(inAppMessage);

			// The empty handlers are registered so touches are consumed here rather than passed
			// through.
			AddEventHandler<PK>("onTouchDown",OnTouchDownEventHandler);
			
			AddEventHandler<PK>("onTouchUp",OnTouchUpEventHandler);
			
			AddEventHandler<OK>("onTextInputFinished",OnSetTextEventHandler);
			
			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, PK __initializationParameters)
		{

		}
		
		public void OnTouchUpEventHandler(object __eventInitiator, PK __initializationParameters)
		{

		}
		
		public void OnSetTextEventHandler(object __eventInitiator, OK __initializationParameters)
		{

		}

	}
}
