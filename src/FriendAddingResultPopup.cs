using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Result popup. Visibility is set by FriendAddingScreen.Page.ShowResult(string) and FriendAddingScreen.Page.HideResult().
	/// </summary>
	public sealed class FriendAddingResultPopup : Element
	{
		public FriendAddingCloseButton closeButton { get; private set; }

		public FriendAddingOkButton okButton { get; private set; }

		public FriendAddingResultPopup(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendAddingResultPopup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 16;
			name = "FriendAddinPopup_Panel";
			// The popup starts hidden; showing it shows its close and OK buttons too.
			visible = false;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = new SpriteVisual(SpriteCatalogue.AG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "White", new Scale(1f, 1f));
			// Sprite-sized, centred at 55% down the parent.
			layout = new PivotLayout(elementVisual, new RelativePoint(0.5f, 0.55f, 0f, 0f, false), new RelativePoint(0.5f, 0.5f, 0f, 0f, false));

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

	  
			closeButton = new FriendAddingCloseButton(interfacePageContent);
			closeButton.Init(__parent);
			GetManager().Add(closeButton);
	  
			okButton = new FriendAddingOkButton(interfacePageContent);
			okButton.Init(__parent);
			GetManager().Add(okButton);
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 17;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.0627451f, 0.63529414f, 1f, 1f);
			// Text key for the popup body: the result value, published under
			// "friendAddingResultValue".
			elementInstance.elementVisual = new TextVisual(
				"friendAddingResultValue", 
				new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				20, 
				null, 
				TextFormattingType.BREAK_LINES
			);
			// Text box at 10–90% across and 20–60% down, leaving room for the OK button at 80%.
			elementInstance.layout = new AnchorLayout(new float[]{0.1f, 0.2f, 0.9f, 0.6f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
