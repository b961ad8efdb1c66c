namespace A
{
	/// <summary>
	/// The response to an in-process request; nothing is written to it yet.
	/// </summary>
	public sealed class ChannelResponse
	{
	}
}
