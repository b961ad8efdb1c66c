namespace A
{
	/// <summary>
	/// Bridge listener: a named command with its arguments, or a typed incoming message.
	/// </summary>
	public interface BridgeListener
	{
		void OnCommand(string command, string[] args);

		void OnMessage(IncomingMessage message);
	}
}
