namespace A
{
	/// <summary>
	/// Player name field: a fixed-size box centred on its anchor, with the name label.
	/// </summary>
	public sealed class PlayerNameField : SI
	{
		public PlayerNameField(WI page) : base(page)
		{
		}

		public PlayerNameField()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "playerNameTextField";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -100f, -20f, 100f, 20f });
			this.IK(new IJ());
			this.IK().A(this.CreateLabel());
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 2;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL("playerName", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
