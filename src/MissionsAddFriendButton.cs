using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Third add-friend button; behaves like IosMissionsAddFriendButton.
	/// </summary>
	public sealed class MissionsAddFriendButton : Element
	{
		public MissionsAddFriendButton(InterfacePage __manager) : base(__manager)
		{
		}

		public MissionsAddFriendButton()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 27;
			name = "Start button";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = new SpriteVisual(SpriteCatalogue.ZF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Sprite-driven size, centred at 80% across the parent row.
			layout = new PivotLayout(elementVisual, new RelativePoint(0.8f, 0.5f, 0f, 0f, false), new RelativePoint(0.5f, 0.5f, 0f, 0f, false));

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

			AddEventHandler<TouchEventArgs>(ZPB.A(7792), ActionHandlerMethod);
	  
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 28;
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
		
		private FreeCoinsScreen.Page __getInterfacePageContent()
		{
			return (FreeCoinsScreen.Page) interfacePageContent;
		}
		
		public void ActionHandlerMethod(object __eventInitiator, TouchEventArgs __initializationParameters)
		{
			// Same AddFriend call as IosMissionsAddFriendButton, so either button triggers the same action.
			__getInterfacePageContent().freeCoinsController.AddFriend();
		}

	}
}
