namespace A
{
	/// <summary>
	/// Server callback: OD the server refused with a code, PD the request did not get through,
	/// FB the server's response.
	/// </summary>
	public interface GameServerCallback
	{
		void OnServerError(int code, string message);

		void OnRequestFailed(string message);

		void OnResponse(ServerResponse response);
	}
}
