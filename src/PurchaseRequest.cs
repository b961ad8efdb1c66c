namespace A
{
	/// <summary>
	/// Asks native code to buy the product with this id.
	/// </summary>
	public sealed class PurchaseRequest : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string requestedProductId;

		public PurchaseRequest(string productId)
		{
			requestedProductId = productId;
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
