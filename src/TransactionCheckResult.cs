namespace A
{
	/// <summary>
	/// Native report on whether the transaction check passed.
	/// </summary>
	public sealed class TransactionCheckResult : SerializableMessage, IncomingMessage
	{
		[FieldTag(1)]
		public bool valid;

		public TransactionCheckResult()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
