using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Row with the social sign-in hint and the FacebookButtonHost button.
	/// </summary>
	public sealed class LikeFacebookGroup : Element
	{
		public FacebookButtonHost facebookButtonInstance { get; private set; }

		public LikeFacebookGroup(InterfacePage __manager) : base(__manager)
		{
		}

		public LikeFacebookGroup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 20;
			name = "Instruction_FBButton";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			// Middle band, 0.42–0.57, between the add-friend rows above and below.
			layout = new AnchorLayout(new float[]{0.05f, 0.42f, 0.95f, 0.57f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

	  
			// The button is kept in a property so other code can reach the sign-in element.
			facebookButtonInstance = new FacebookButtonHost(interfacePageContent);
			facebookButtonInstance.Init(__parent);
			GetManager().Add(facebookButtonInstance);
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 21;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
			elementInstance.elementVisual = new TextVisual(
				"IA_instruction_clickfb_text", 
				new TextAlign(TextAlign.HorizontalAlign.RIGHT, TextAlign.VerticalAlign.TOP), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.NONE
			);
			// Same geometry as the other hint rows, so the text lines up with them.
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 0.6f, 0.5f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
