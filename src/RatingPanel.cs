namespace A
{
	/// <summary>
	/// Rating panel: the question and the never button.
	/// </summary>
	public sealed class RatingPanel : SI
	{
		public RatingPanel(WI page) : base(page)
		{
		}

		public RatingPanel()
		{
		}

		/// <summary>
		/// Answers that the player never wants to rate.
		/// </summary>
		public RatingNeverButton neverButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "panel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -200f, -120f, 200f, 120f });
			this.IK(new IJ());
			this.neverButton = new RatingNeverButton(this.interfacePageContent);
			this.neverButton.XC(context);
			this.IK().A(this.neverButton);
			this.IK().A(this.CreateLabel());
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 4;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL("Rate this game?", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0.6f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
