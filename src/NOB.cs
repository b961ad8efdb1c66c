/*
 * Incoming message without fields; GetAllowedTypes returns a single-slot array left null.
 */
namespace A
{
	public sealed class NOB : SerializableMessage, IncomingMessage
	{
		public NOB()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[1][];
		}
	}
}
