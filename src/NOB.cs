namespace A
{
	/// <summary>
	/// Incoming message with no fields.
	/// </summary>
	public sealed class NOB : T, KOB
	{
		public NOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[1][];
		}
	}
}
