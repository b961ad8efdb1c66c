using System;
using System.IO;
using System.Net.Http;

namespace A
{
	/// <summary>
	/// Game-server client. Send encodes the request, hands it to the transport set at construction
	/// and calls back with the answer: status 0 and a body go to OnResponse, another status and its
	/// message to OnServerError, as does an error status of the transport; a request that could not be made
	/// or an answer whose status or message can't be read goes to OnRequestFailed. The listener decodes the body.
	/// </summary>
	public sealed class GameServerClient : Service
	{
		private readonly Func<byte[], byte[]> transport;

		public GameServerClient(Func<byte[], byte[]> transport)
		{
			this.transport = transport;
		}

		public void Send(ServerRequest request, GameServerCallback callback)
		{
			MemoryStream stream = new MemoryStream();
			request.Write(new BinaryWriter(stream));
			int status;
			string message = null;
			byte[] body = null;
			try
			{
				byte[] answer = this.transport(stream.ToArray());
				BinaryReader reader = new BinaryReader(new MemoryStream(answer));
				status = reader.ReadInt32();
				if (status != 0)
				{
					message = reader.ReadString();
				}
				else
				{
					body = reader.ReadBytes(answer.Length - 4);
				}
			}
			catch (HttpRequestException e) when (e.StatusCode.HasValue)
			{
				callback.OnServerError((int)e.StatusCode.Value, e.Message);
				return;
			}
			catch (Exception e) when (e is IOException || e is HttpRequestException || e is OperationCanceledException || e is FormatException)
			{
				callback.OnRequestFailed(e.Message);
				return;
			}
			// The listener is called outside the guarded part: its own exception is not a server fault.
			if (status != 0)
			{
				callback.OnServerError(status, message);
				return;
			}
			callback.OnResponse(new ServerResponse(body));
		}
	}
}
