/*
 * Incoming message reading one string at tag 1; two null allowed-type slots.
 */
namespace A
{
	public sealed class XNB : SerializableMessage, IncomingMessage
	{
		[FieldTag(1)]
		public string bzj;

		public XNB()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
