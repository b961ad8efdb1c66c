/*
 * Outgoing message sending two strings, tagged 1 and 2.
 */
namespace A
{
	public sealed class OOB : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string cab;

		[FieldTag(2)]
		public string B;

		public OOB(string first, string second)
		{
			cab = first;
			this.B = second;
		}

		public System.Type[][] GetAllowedTypes()
		{
			// Three slots reach index 2, the highest tag; all stay null.
			return new System.Type[3][];
		}
	}
}
