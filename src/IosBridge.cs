namespace A
{
	/// <summary>
	/// iOS factory. The receiver is one shared instance, returned by both GetReceiver and GetTextReceiver.
	/// </summary>
	public sealed class IosBridge : PlatformBridge
	{
		private NativeTextReceiver bridge = new NativeTextReceiver();

		public IosBridge()
		{
		}

		public PlatformSender GetSender()
		{
			return new IosSender();
		}

		public PlatformReceiver GetReceiver()
		{
			return this.bridge;
		}

		public NativeTextReceiver GetTextReceiver()
		{
			return this.bridge;
		}
	}
}
