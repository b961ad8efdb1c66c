namespace A
{
	/// <summary>
	/// The nested payment object of PaymentRequest; it carries no fields of its own.
	/// </summary>
	public sealed class Payment : SerializableMessage
	{
		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[1][];
		}
	}
}
