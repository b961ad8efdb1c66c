namespace A
{
	/// <summary>
	/// Root of the message page, filling its parent.
	/// </summary>
	public sealed class MessageRoot : SI
	{
		public MessageRoot(WI page) : base(page)
		{
		}

		public MessageRoot()
		{
		}

		/// <summary>
		/// The message screen's area.
		/// </summary>
		public MessageArea messagePanel { get; private set; }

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
			this.messagePanel = new MessageArea(this.interfacePageContent);
			this.messagePanel.XC(context);
			this.IK().A(this.messagePanel);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
