namespace A
{
	/// <summary>
	/// Factory that returns a new logging sender and a new no-op receiver on every call.
	/// </summary>
	public sealed class XOB : ONB
	{
		public XOB()
		{
		}

		public QNB A()
		{
			return new WOB();
		}

		public PNB B()
		{
			return new YOB();
		}
	}
}
