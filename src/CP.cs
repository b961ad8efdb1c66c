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
	/// Invisible touch area: alpha is 0 but raycasts stay on.
	/// </summary>
	public sealed class CP : SI
	{
		public CP(WI __manager) : base(__manager)
		{
		}

		public CP()
		{
		}

		public override SI __init(SK __parent)
		{
			id = 19;
			name = "Close_zone";
			raycastEnabled = true;
			clipChildren = false;
			color = new NF(0.9411765f, 0.05882353f, 1f, 0f);
			elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Spans from −1 to 2 of the parent, three times the icon's width and height, to make
			// the tap target larger.
			layoutElement = new WK(new float[]{-1f, -1f, 2f, 2f}, new float[]{0f, 0f, 0f, 0f});

			AddEventHandler<PK>("onTouchDown",OnTouchDownEventHandler);
			
			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, PK __initializationParameters)
		{
			// Hides the popup and releases the overlay.
			__getInterfacePageContent().A();
		}

	}
}
