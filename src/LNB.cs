namespace A
{
	/// <summary>
	/// Receiving side of the bridge: an encoded message, or a command with its arguments.
	/// </summary>
	public interface LNB
	{
		void FK(string encodedMessage);

		void FK(string command, string[] args);
	}
}
