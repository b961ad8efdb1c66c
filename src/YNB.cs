/*
 * Outgoing message sending one setting string under tag 1; both allowed-type slots null.
 */
namespace A
{
	public sealed class YNB : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string bzk;

		public YNB(string setting)
		{
			bzk = setting;
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
