namespace A
{
	/// <summary>
	/// Message with no fields, sent once at startup by APB.
	/// </summary>
	public sealed class UNB : T, FOB
	{
		public UNB()
		{
		}

		/// <summary>
		/// One slot, because the message has no numbered fields.
		/// </summary>
		public System.Type[][] A()
		{
			return new System.Type[1][];
		}
	}
}
