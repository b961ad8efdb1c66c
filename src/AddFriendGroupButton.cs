using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Add-friend button of AddFriendGroup; unlike IosMissionsAddFriendButton and MissionsAddFriendButton, its touch-down calls InviteFriends rather than AddFriend.
	/// </summary>
	public sealed class AddFriendGroupButton : Element
	{
		public AddFriendGroupButton(InterfacePage __manager) : base(__manager)
		{
		}

		public AddFriendGroupButton()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 18;
			name = "Start button";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = new SpriteVisual(SpriteCatalogue.ZF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Anchor 0.8/0.5 with pivot 0.5/0.5 centres the sprite at 80% across the row, with
			// zero offsets.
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
			
			elementInstance.id = 19;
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
		
		/// <summary>
		/// Touch-down handler; both parameters are ignored and nothing is called back here.
		/// </summary>
		public void ActionHandlerMethod(object __eventInitiator, TouchEventArgs __initializationParameters)
		{
			// InviteFriends is the only call that sets this button apart from its twin buttons.
			__getInterfacePageContent().freeCoinsController.InviteFriends();
		}

	}
}
