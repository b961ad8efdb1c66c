/*
 * Outgoing message sending one product id string; its two allowed-type slots stay null.
 */
namespace A
{
	public sealed class POB : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string cac;

		public POB(string productId)
		{
			cac = productId;
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
