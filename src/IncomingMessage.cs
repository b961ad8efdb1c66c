namespace A
{
	/// <summary>
	/// Marks a message that comes in from native code inside the LOB envelope.
	/// </summary>
	public interface IncomingMessage : SerializableMessage
	{
	}
}
