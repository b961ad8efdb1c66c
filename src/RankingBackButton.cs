namespace A
{
	/// <summary>
	/// Back button of the ranking page and of the friend-adding page, built as the shop's back
	/// button (JU) is; a press closes the panel it is given through the hub.
	/// </summary>
	public sealed class RankingBackButton : SI
	{
		/// <summary>Set by the program before the button can be pressed, with the panel it closes.</summary>
		private HubController hub;

		private AQ.ZP.WP panel;

		public RankingBackButton(WI page) : base(page)
		{
		}

		public RankingBackButton()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 11;
			this.name = "backButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new UK(this.elementVisual, new VK(1f, 1f, -10f, -5f), new VK(1f, 1f, 0f, 0f));
			this.IK(new IJ());
			this.IK().A(this.CreateLabel());
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 12;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new DL(ZPB.A(15097), new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		public void A(HubController hub, AQ.ZP.WP panel)
		{
			this.hub = hub;
			this.panel = panel;
		}

		/// <summary>
		/// Closes the panel through the hub, which brings back the start screen.
		/// </summary>
		public void IK(object sender, PK args)
		{
			this.hub.Close(this.panel);
		}
	}
}
