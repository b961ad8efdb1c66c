namespace A
{
	/// <summary>
	/// Root of the start push page: the full-screen background and the notice over it.
	/// </summary>
	public sealed class StartPushRoot : SI
	{
		public StartPushRoot(WI page) : base(page)
		{
		}

		public StartPushRoot()
		{
		}

		/// <summary>
		/// The full-screen background that takes the tap.
		/// </summary>
		public StartPushBackground bg { get; private set; }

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
			this.bg = new StartPushBackground(this.interfacePageContent);
			this.bg.XC(context);
			this.IK().A(this.bg);
			this.IK().A(this.CreateLabel());
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		private SI CreateLabel()
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 3;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(1f, 1f, 1f, 1f);
			label.elementVisual = new DL("message", new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 24, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0.4f, 1f, 0.6f }, new float[4]);
			return label;
		}
	}
}
