namespace A
{
	/// <summary>
	/// Image of the resume button; a press on it resumes the game.
	/// </summary>
	public sealed class ResumeButtonImage : SI
	{
		public ResumeButtonImage(WI page) : base(page)
		{
		}

		public ResumeButtonImage()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 4;
			this.name = "image";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AB<PK>(ZPB.A(7792), this.IK);
			this.ID<NI>(new NI("init"));
			return this;
		}

		/// <summary>
		/// Passes the press to the start page's object (XV.WV.ams), which must be set first.
		/// </summary>
		public void IK(object sender, PK args)
		{
			((XV.WV)this.interfacePageContent).ams.Resume();
		}
	}
}
