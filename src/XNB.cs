namespace A
{
	/// <summary>
	/// Incoming message with one string field.
	/// </summary>
	public sealed class XNB : T, KOB
	{
		[R(1)]
		public string bzj;

		public XNB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
