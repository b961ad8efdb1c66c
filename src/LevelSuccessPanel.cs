namespace A
{
	/// <summary>
	/// Level success panel: its title and the next-level button.
	/// </summary>
	public sealed class LevelSuccessPanel : SI
	{
		public LevelSuccessPanel(WI page) : base(page)
		{
		}

		public LevelSuccessPanel()
		{
		}

		/// <summary>
		/// Starts the next level.
		/// </summary>
		public NextLevelButton nextLevelButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "levelSuccessPanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0.5f, 0.5f, 0.5f, 0.5f }, new float[] { -200f, -120f, 200f, 120f });
			this.IK(new IJ());
			this.nextLevelButton = new NextLevelButton(this.interfacePageContent);
			this.nextLevelButton.XC(context);
			this.IK().A(this.nextLevelButton);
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
			label.elementVisual = new DL("Level complete!", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0.6f, 1f, 1f }, new float[4]);
			return label;
		}
	}
}
