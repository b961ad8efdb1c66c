using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Add-friend row placed at 0.62–0.77, the same band as MissionsNoNetworkGroup.
	/// </summary>
	public sealed class MissionsGroup : Element
	{
		public MissionsAddFriendButton addFriendButton { get; private set; }

		public MissionsGroup(InterfacePage __manager) : base(__manager)
		{
		}

		public MissionsGroup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 25;
			name = "Friendadding_Button";
			// Hidden at build time, together with its MissionsAddFriendButton button and label.
			visible = false;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			layout = new AnchorLayout(new float[]{0.05f, 0.62f, 0.95f, 0.77f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

	  
			// Creation order sets registration order: label first, then button.
			addFriendButton = new MissionsAddFriendButton(interfacePageContent);
			addFriendButton.Init(__parent);
			GetManager().Add(addFriendButton);
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 26;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
			elementInstance.elementVisual = new TextVisual(
				"IA_instruction_pressthisbutton_text", 
				new TextAlign(TextAlign.HorizontalAlign.RIGHT, TextAlign.VerticalAlign.TOP), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.BREAK_LINES
			);
			// BREAK_LINES lets the hint wrap within 60% of the width.
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
