using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Second copy of the instruction text, placed at 0.62–0.77.
	/// </summary>
	public sealed class MissionsNoNetworkGroup : Element
	{
		public MissionsNoNetworkGroup(InterfacePage __manager) : base(__manager)
		{
		}

		public MissionsNoNetworkGroup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 23;
			name = "Instruction";
			visible = false;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			// Shares its band with MissionsGroup, so only one of the two should be shown at a time.
			layout = new AnchorLayout(new float[]{0.05f, 0.62f, 0.95f, 0.77f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 24;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
			// Same localization key as IosMissionsNoNetworkGroup, so editing the text changes both.
			elementInstance.elementVisual = new TextVisual(
				"id_friend_instruction_text", 
				new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), 
				ItemVerticalAlignType.GEOMETRY_CENTER, 
				18, 
				null, 
				TextFormattingType.BREAK_LINES
			);
			elementInstance.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
	  
			return elementInstance;
		}

	}
}
