namespace A
{
	/// <summary>
	/// Root of the cannot-play page: a panel centred in its parent and sized by its sprite, as the
	/// free-coins panel is, so the close button on its corner lies on the screen; it holds the
	/// elements of A.cs.
	/// </summary>
	public sealed class CannotPlayRoot : SI
	{
		public CannotPlayRoot(WI page) : base(page)
		{
		}

		public CannotPlayRoot()
		{
		}

		/// <summary>
		/// The offline notice.
		/// </summary>
		public VN errorZone { get; private set; }

		/// <summary>
		/// The logo.
		/// </summary>
		public TN logoZone { get; private set; }

		/// <summary>
		/// The status label.
		/// </summary>
		public SN initZone { get; private set; }

		/// <summary>
		/// The Facebook login envelope.
		/// </summary>
		public UN fbLoginEnvelope { get; private set; }

		/// <summary>
		/// The close button.
		/// </summary>
		public QN mainPage { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = "cannotPlayScreen";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.UK(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1.12f));
			this.layout = new UK(this.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			this.IK(new IJ());
			this.errorZone = new VN(this.interfacePageContent);
			this.errorZone.XC(context);
			this.IK().A(this.errorZone);
			this.logoZone = new TN(this.interfacePageContent);
			this.logoZone.XC(context);
			this.IK().A(this.logoZone);
			this.initZone = new SN(this.interfacePageContent);
			this.initZone.XC(context);
			this.IK().A(this.initZone);
			this.fbLoginEnvelope = new UN(this.interfacePageContent);
			this.fbLoginEnvelope.XC(context);
			this.IK().A(this.fbLoginEnvelope);
			this.mainPage = new QN(this.interfacePageContent);
			this.mainPage.XC(context);
			this.IK().A(this.mainPage);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
