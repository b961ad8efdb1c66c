using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Instruction row that pairs a right-aligned hint with the add-friend button AddFriendGroupButton.
	/// </summary>
	public sealed class AddFriendGroup : Element
	{
		public AddFriendGroupButton addFriendButton { get; private set; }

		public AddFriendGroup(InterfacePage __manager) : base(__manager)
		{
		}

		public AddFriendGroup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 16;
			name = "Instruction_AddFriendButton";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			// The 0.22–0.37 band sits below the social-network row at 0.42–0.57, so the two do not
			// overlap.
			layout = new AnchorLayout(new float[]{0.05f, 0.22f, 0.95f, 0.37f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

	  
			// Built after the hint label, so the button is registered later and stays reachable
			// through the addFriendButton property.
			addFriendButton = new AddFriendGroupButton(interfacePageContent);
			addFriendButton.Init(__parent);
			GetManager().Add(addFriendButton);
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
			elementInstance.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
			elementInstance.elementVisual = new TextVisual(
				"IA_instruction_pressthisbutton_text", 
				new TextAlign(TextAlign.HorizontalAlign.RIGHT, TextAlign.VerticalAlign.TOP), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.NONE
			);
			// Label fills the left 60% and top half of the row and leaves room for the button.
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
