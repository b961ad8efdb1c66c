namespace A
{
	/// <summary>
	/// Area of the message screen that centres its panel.
	/// </summary>
	public sealed class MessageArea : SI
	{
		public MessageArea(WI page) : base(page)
		{
		}

		public MessageArea()
		{
		}

		/// <summary>
		/// The message and its OK button.
		/// </summary>
		public MessagePanel panel { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 2;
			this.name = "messagePanel";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.panel = new MessagePanel(this.interfacePageContent);
			this.panel.XC(context);
			this.IK().A(this.panel);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
}
