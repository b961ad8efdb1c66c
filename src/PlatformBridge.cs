namespace A
{
	/// <summary>
	/// Platform bridge factory: A the sender, B the receiver.
	/// </summary>
	public interface PlatformBridge
	{
		PlatformSender GetSender();

		PlatformReceiver GetReceiver();
	}
}
