namespace A
{
	/// <summary>
	/// The in-process channel the InProcessBridge is built for: the other side sends requests, and the
	/// handler registered on it answers them.
	/// </summary>
	public sealed class InProcessChannel
	{
		private RequestHandler handler;

		public void SetHandler(RequestHandler handler)
		{
			this.handler = handler;
		}

		public void Send(ChannelRequest request)
		{
			this.handler.Handle(request, new ChannelResponse());
		}
	}
}
