namespace A
{
	/// <summary>
	/// iOS factory. The receiver is one shared instance, returned by both B and C.
	/// </summary>
	public sealed class TOB : ONB
	{
		private NNB bridge = new NNB();

		public TOB()
		{
		}

		public QNB A()
		{
			return new SOB();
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
