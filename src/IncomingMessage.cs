namespace A
{
	/// <summary>
	/// Marks a message that comes in from native code inside the IncomingEnvelope envelope.
	/// </summary>
	public interface IncomingMessage : SerializableMessage
	{
	}
}
