namespace A
{
	/// <summary>
	/// Incoming message with no fields.
	/// </summary>
	public sealed class MOB : T, KOB
	{
		public MOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[1][];
		}
	}
}
