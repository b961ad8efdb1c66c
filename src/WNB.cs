using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Wrapper message made of two strings and a list of MessageParameter parameters.
	/// </summary>
	public sealed class WNB : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string bzh;

		[FieldTag(2)]
		public string B;

		[AllowedTypes(new System.Type[]
		{
			typeof(MessageParameter)
		})]
		[FieldTag(3)]
		public List<MessageParameter> parameters;

		public WNB(string first, string second, List<MessageParameter> parameters)
		{
			this.bzh = first;
			this.B = second;
			this.parameters = parameters;
		}

		/// <summary>
		/// Index 3 matches the field tag FieldTag(3) and names the element type of the list.
		/// </summary>
		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[][]
			{
				null,
				null,
				null,
				new System.Type[]
				{
					typeof(MessageParameter)
				}
			};
		}
	}
}
