namespace A
{
	/// <summary>
	/// Platform bridge factory: GetSender the sender, GetReceiver the receiver.
	/// </summary>
	public interface PlatformBridge
	{
		PlatformSender GetSender();

		PlatformReceiver GetReceiver();
	}
}
