namespace A
{
	/// <summary>
	/// Icon of the upgrade button; a press on it is the upgrade.
	/// </summary>
	public sealed class UpgradeButtonIcon : SI
	{
		public UpgradeButtonIcon(WI page) : base(page)
		{
		}

		public UpgradeButtonIcon()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "icon";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the press to the page's controller.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((WW.VW)this.interfacePageContent).controller.Upgrade();
		}
	}
}
