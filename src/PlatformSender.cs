namespace A
{
	/// <summary>
	/// Platform sender: hands one encoded message to the native side.
	/// </summary>
	public interface PlatformSender
	{
		void Send(string message);
	}
}
