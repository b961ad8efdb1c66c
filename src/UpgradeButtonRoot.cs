namespace A
{
	/// <summary>
	/// Root of the upgrade button page, filling its parent.
	/// </summary>
	public sealed class UpgradeButtonRoot : SI
	{
		public UpgradeButtonRoot(WI page) : base(page)
		{
		}

		public UpgradeButtonRoot()
		{
		}

		/// <summary>
		/// The upgrade button.
		/// </summary>
		public UpgradeButton upgradeButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.upgradeButton = new UpgradeButton(this.interfacePageContent);
			this.upgradeButton.XC(context);
			this.IK().A(this.upgradeButton);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
