namespace A
{
	/// <summary>
	/// Marks a message that goes out to native code inside the OutgoingEnvelope envelope.
	/// </summary>
	public interface OutgoingMessage : SerializableMessage
	{
	}
}
