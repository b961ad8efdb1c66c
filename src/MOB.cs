/*
 * Field-less incoming message whose allowed-types array holds one null entry.
 */
namespace A
{
	public sealed class MOB : SerializableMessage, IncomingMessage
	{
		public MOB()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[1][];
		}
	}
}
