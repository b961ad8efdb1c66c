using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Button whose touch-down calls AddFriend on the page's friends controller; MissionsAddFriendButton is built the same way
	/// and calls the same method.
	/// </summary>
	public sealed class IosMissionsAddFriendButton : Element
	{
		public IosMissionsAddFriendButton(InterfacePage __manager) : base(__manager)
		{
		}

		public IosMissionsAddFriendButton()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 13;
			name = "Start button";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			// Sprite-sized image, so the PivotLayout below takes its size from this visual.
			elementVisual = new SpriteVisual(SpriteCatalogue.ZF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			layout = new PivotLayout(elementVisual, new RelativePoint(0.8f, 0.5f, 0f, 0f, false), new RelativePoint(0.5f, 0.5f, 0f, 0f, false));

			AddDecorator(new ContainerDecorator());

			// The label is registered with the manager right away, so it exists before any touch
			// handler can fire.
			GetManager().Add(__buildChild__0(__parent));

			// Fires on touch-down, not release, so a press that slides off the button still
			// counts.
			AddEventHandler<TouchEventArgs>(ZPB.A(7792), ActionHandlerMethod);
	  
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 14;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.4627451f, 0.08235294f, 0f, 1f);
			elementInstance.elementVisual = new TextVisual(
				"id_add_friend_label", 
				new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				22, 
				null, 
				TextFormattingType.NONE
			);
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}
		
		/// <summary>
		/// The cast fails if the page content is not a FreeCoinsScreen.Page, so this button only works on such a
		/// page.
		/// </summary>
		private FreeCoinsScreen.Page __getInterfacePageContent()
		{
			return (FreeCoinsScreen.Page) interfacePageContent;
		}
		
		public void ActionHandlerMethod(object __eventInitiator, TouchEventArgs __initializationParameters)
		{
			// Any result is shown by the page through the popup; this handler only starts the
			// request.
			__getInterfacePageContent().freeCoinsController.AddFriend();
		}

	}
}
