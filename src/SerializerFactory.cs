namespace A
{
	/// <summary>
	/// Serializer factory: CreateWriter gives the writer, CreateReader the reader of the same binary format.
	/// </summary>
	public sealed class SerializerFactory
	{
		public MessageWriter CreateWriter()
		{
			return new MessageWriter();
		}

		public MessageReader CreateReader()
		{
			return new MessageReader();
		}
	}
}
