namespace A
{
	/// <summary>
	/// Resume button: a fixed-size box in the middle of the start screen, with its image and label.
	/// </summary>
	public sealed class ResumeButton : SI
	{
		public ResumeButton(WI page) : base(page)
		{
		}

		public ResumeButton()
		{
		}

		/// <summary>
		/// The pressable picture of the button.
		/// </summary>
		public ResumeButtonImage image { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "resumeButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -100f, -40f, 100f, 40f });
			this.IK(new IJ());
			this.image = new ResumeButtonImage(this.interfacePageContent);
			this.image.XC(context);
			this.IK().A(this.image);
			this.IK().A(this.CreateLabel());
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 5;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL("Resume", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
