namespace A
{
	/// <summary>
	/// A single string parameter stored in field 1, used inside WNB.
	/// </summary>
	public sealed class MessageParameter : SerializableMessage
	{
		[FieldTag(1)]
		public string value;

		public MessageParameter(string value)
		{
			this.value = value;
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
