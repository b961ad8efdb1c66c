namespace A
{
	/// <summary>
	/// Android factory. The receiver is one shared instance, returned by both B and C.
	/// </summary>
	public sealed class TNB : ONB
	{
		private NNB bridge = new NNB();

		public TNB()
		{
		}

		public QNB A()
		{
			return new SNB();
		}

		public PNB B()
		{
			return this.bridge;
		}

		public NNB C()
		{
			return this.bridge;
		}
	}
}
