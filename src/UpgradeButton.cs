namespace A
{
	/// <summary>
	/// Upgrade button: a box sized by its sprite, as the first commit's buttons are, centred in its
	/// parent, with its icon and label.
	/// </summary>
	public sealed class UpgradeButton : SI
	{
		public UpgradeButton(WI page) : base(page)
		{
		}

		public UpgradeButton()
		{
		}

		/// <summary>
		/// The pressable picture of the button.
		/// </summary>
		public UpgradeButtonIcon icon { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "upgradeButton";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.ZF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new UK(this.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			this.IK(new IJ());
			this.icon = new UpgradeButtonIcon(this.interfacePageContent);
			this.icon.XC(context);
			this.IK().A(this.icon);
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
			label.elementVisual = new DL("Upgrade", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 16, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 0.3f }, new float[4]);
			return label;
		}
	}
}
