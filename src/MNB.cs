namespace A
{
	/// <summary>
	/// Bridge listener: a named command with its arguments, or a typed incoming message.
	/// </summary>
	public interface MNB
	{
		void NC(string command, string[] args);

		void NC(KOB message);
	}
}
