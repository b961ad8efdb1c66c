namespace A
{
	/// <summary>
	/// Outgoing request with no fields.
	/// </summary>
	public sealed class QOB : T, FOB
	{
		public QOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[1][];
		}
	}
}
