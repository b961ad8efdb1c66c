namespace A
{
	/// <summary>
	/// Handles one in-process request.
	/// </summary>
	public interface RequestHandler
	{
		void Handle(ChannelRequest request, ChannelResponse response);
	}
}
