namespace A
{
	/// <summary>
	/// Full-screen background of the start push page; a tap on it dismisses the notice.
	/// </summary>
	public sealed class StartPushBackground : SI
	{
		public StartPushBackground(WI page) : base(page)
		{
		}

		public StartPushBackground()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "bg";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(0f, 0f, 0f, 0.7529412f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Passes the tap to the page's controller.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((StartPushScreen.Page)this.interfacePageContent).controller.Dismiss();
		}
	}
}
