namespace A
{
	/// <summary>
	/// One native purchase result: product id, success flag, and a value passed on to the server.
	/// </summary>
	public sealed class PurchaseResult : SerializableMessage, IncomingMessage
	{
		[FieldTag(1)]
		public string productId;

		[FieldTag(2)]
		public bool success;

		[FieldTag(3)]
		public long transactionId;

		public PurchaseResult()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[4][];
		}
	}
}
