namespace A
{
	/// <summary>
	/// Wraps one InProcessBridge, which serves as sender, receiver and request handler at once.
	/// </summary>
	public sealed class EditorBridge : PlatformBridge
	{
		private InProcessBridge bridge;

		public EditorBridge(InProcessChannel channel)
		{
			this.bridge = new InProcessBridge(channel);
		}

		public PlatformSender GetSender()
		{
			return this.bridge;
		}

		public PlatformReceiver GetReceiver()
		{
			return this.bridge;
		}

		public RequestHandler GetRequestHandler()
		{
			return this.bridge;
		}
	}
}
