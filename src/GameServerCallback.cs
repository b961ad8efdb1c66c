namespace A
{
	/// <summary>
	/// Server callback: OnServerError the server refused with a code, OnRequestFailed the request did not get through,
	/// OnResponse the server's response.
	/// </summary>
	public interface GameServerCallback
	{
		void OnServerError(int code, string message);

		void OnRequestFailed(string message);

		void OnResponse(ServerResponse response);
	}
}
