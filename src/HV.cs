using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Layout for the customization page. The unit id label, the highlight and the buy-button text
	/// are added as children in that order.
	/// </summary>
	public sealed class HV : SI
	{
		public HV(WI content) : base(content)
		{
		}

		public HV()
		{
		}

		public IV buttonHighlight { get; private set; }

		public JV buyButtonText { get; private set; }

		/// <summary>
		/// Builds the element tree once and returns this. Each child runs its own XC before it is
		/// attached.
		/// </summary>
		public override SI XC(SK context)
		{
			this.id = 13;
			this.name = "CustomizePageConfiguration";
			base.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.ZJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			base.layout = new UK(this.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			base.IK(new IJ());
			// The label has no stored reference. Only the highlight and the buy text are kept as
			// properties for later access.
			base.IK().A(this.CreateIdLabel(context));
			this.buttonHighlight = new IV(this.interfacePageContent);
			this.buttonHighlight.XC(context);
			base.IK().A(this.buttonHighlight);
			this.buyButtonText = new JV(this.interfacePageContent);
			this.buyButtonText.XC(context);
			base.IK().A(this.buyButtonText);
			// Every element raises "init" at the end of XC, so listeners registered before this
			// call see the initial state.
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateIdLabel(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 14;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			// Text sits centered at the top of the full-size box, with a one-unit vertical offset.
			element.elementVisual = new DL("CustomizedUnitIdLabel", new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.TOP), "Display", 18, null, TextFormattingType.NONE);
			element.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				0f, -1f, 0f, 0f
			});
			return element;
		}
	}
}
