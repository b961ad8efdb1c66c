namespace A
{
	/// <summary>
	/// Wraps one VOB, which serves as sender, receiver and request handler at once.
	/// </summary>
	public sealed class UOB : ONB
	{
		private VOB bridge;

		public UOB(SC channel)
		{
			this.bridge = new VOB(channel);
		}

		public QNB A()
		{
			return this.bridge;
		}

		public PNB B()
		{
			return this.bridge;
		}

		public QC C()
		{
			return this.bridge;
		}
	}
}
