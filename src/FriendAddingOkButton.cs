using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// OK button; same effect as the close zone.
	/// </summary>
	public sealed class FriendAddingOkButton : Element
	{
		public FriendAddingOkButton(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingOkButton()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 20;
			name = "OK_Button";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			// The layout below takes elementVisual as an argument, so the visual must be assigned
			// first.
			elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Centred at 80% down the popup, below the body text.
			layout = new PivotLayout(elementVisual, new RelativePoint(0.5f, 0.8f, 0f, 0f, false), new RelativePoint(0.5f, 0.5f, 0f, 0f, false));

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

			AddEventHandler<TouchEventArgs>(ZPB.A(7792),OnTouchDownEventHandler);
			
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			// Built on this button's interfacePageContent, so the label belongs to the same page.
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 21;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.45882353f, 0.09803922f, 0f, 1f);
			elementInstance.elementVisual = new TextVisual(
				"IA_ok_text", 
				new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				20, 
				null, 
				TextFormattingType.NONE
			);
			// Anchors 0,0,1,1 with zero offsets, so the label covers the whole button.
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}
		
		/// <summary>
		/// This is a direct cast. If interfacePageContent is not a FriendAddingScreen.Page, it
		/// throws InvalidCastException when touched, and throws NullReferenceException in the
		/// handler when null.
		/// </summary>
		private FriendAddingScreen.Page __getInterfacePageContent()
		{
			return (FriendAddingScreen.Page) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, TouchEventArgs __initializationParameters)
		{
			// Calls the same FriendAddingScreen.Page.HideResult() as FriendAddingCloseZone, so both exits leave the same state.
			__getInterfacePageContent().HideResult();
		}

	}
}
