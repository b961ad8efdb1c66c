namespace A
{
	/// <summary>
	/// Never button of the rating panel.
	/// </summary>
	public sealed class RatingNeverButton : SI
	{
		public RatingNeverButton(WI page) : base(page)
		{
		}

		public RatingNeverButton()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 5;
			this.name = "neverButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.5f, 0f, 0.5f, 0f }, new float[] { -80f, 20f, 80f, 70f });
			this.IK(new IJ());
			this.IK().A(this.CreateLabel());
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 6;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL("Never", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}

		/// <summary>
		/// Passes the press to the page's controller.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((ZM.YM)this.interfacePageContent).controller.Never();
		}
	}
}
