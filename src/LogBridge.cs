namespace A
{
	/// <summary>
	/// Factory that returns a new logging sender and a new no-op receiver on every call.
	/// </summary>
	public sealed class LogBridge : PlatformBridge
	{
		public LogBridge()
		{
		}

		public PlatformSender GetSender()
		{
			return new LogSender();
		}

		public PlatformReceiver GetReceiver()
		{
			return new NullReceiver();
		}
	}
}
