/*
 * Outgoing message with no fields; its allowed-types array has one null slot.
 */
namespace A
{
	public sealed class QOB : SerializableMessage, OutgoingMessage
	{
		public QOB()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[1][];
		}
	}
}
