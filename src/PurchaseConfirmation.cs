namespace A
{
	/// <summary>
	/// The server's answer to a purchase confirmation: confirmed true when the purchase is confirmed.
	/// </summary>
	public sealed class PurchaseConfirmation : SerializableMessage
	{
		[FieldTag(1)]
		public bool confirmed;

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
