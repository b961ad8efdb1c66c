namespace A
{
	/// <summary>
	/// Android factory. The receiver is one shared instance, returned by both GetReceiver and GetTextReceiver.
	/// </summary>
	public sealed class AndroidBridge : PlatformBridge
	{
		private NativeTextReceiver bridge = new NativeTextReceiver();

		public AndroidBridge()
		{
		}

		public PlatformSender GetSender()
		{
			return new AndroidSender();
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
