namespace A
{
	/// <summary>
	/// Receiving side of the bridge: an encoded message, or a command with its arguments.
	/// </summary>
	public interface BridgeInput
	{
		void ReceiveMessage(string encodedMessage);

		void ReceiveCommand(string command, string[] args);
	}
}
