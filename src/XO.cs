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
	/// Root element. Children are added in order screen, overlay, popup, so later ones draw and hit
	/// on top.
	/// </summary>
	public sealed class XO : SI
	{
		public EP friendAddingScreen { get; private set; }

		public YO blockingElement { get; private set; }

		public AP friendAddingResultPopup { get; private set; }

		public XO(WI __manager) : base(__manager)
		{
		}

		public XO()
		{
		}

		public override SI __init(SK __parent)
		{
			id = 1;
			name = "UI";
			raycastEnabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			layoutElement = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new IJ());

	  
			friendAddingScreen = new EP(interfacePageContent);
			friendAddingScreen.__init(__parent);
			__getManager().A(friendAddingScreen);
	  
			// Starts with raycasts off and is turned on only while the popup is shown.
			blockingElement = new YO(interfacePageContent);
			blockingElement.__init(__parent);
			__getManager().A(blockingElement);
	  
			// Added last so it sits above the overlay it relies on.
			friendAddingResultPopup = new AP(interfacePageContent);
			friendAddingResultPopup.__init(__parent);
			__getManager().A(friendAddingResultPopup);

			AddChild(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
