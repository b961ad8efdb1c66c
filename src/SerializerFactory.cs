namespace A
{
	/// <summary>
	/// Serializer factory: A gives the writer, ccb the reader of the same binary format.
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
