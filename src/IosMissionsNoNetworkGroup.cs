using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Text-only instruction block, hidden at build time; MissionsNoNetworkGroup is the same block
	/// placed lower.
	/// </summary>
	public sealed class IosMissionsNoNetworkGroup : Element
	{
		public IosMissionsNoNetworkGroup(InterfacePage __manager) : base(__manager)
		{
		}

		public IosMissionsNoNetworkGroup()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 9;
			name = "Instruction";
			visible = false;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			// Anchors as fractions of the parent: 5%–95% across, 55%–70% down.
			layout = new AnchorLayout(new float[]{0.05f, 0.55f, 0.95f, 0.7f}, new float[]{0f, 0f, 0f, 0f});

			AddDecorator(new ContainerDecorator());

			GetManager().Add(__buildChild__0(__parent));

			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		private Element __buildChild__0(UiContext __parent)
		{
			Element elementInstance = new Element(interfacePageContent);
			
			elementInstance.id = 10;
			elementInstance.name = string.Empty;
			elementInstance.visible = true;
			elementInstance.clipChildren = false;
			elementInstance.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
			// BREAK_LINES wraps long localized text inside the band instead of letting it
			// overflow.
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
