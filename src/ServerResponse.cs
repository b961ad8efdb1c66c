using System.IO;

namespace A
{
	/// <summary>
	/// A server response body; Decode decodes it as the given message type.
	/// </summary>
	public sealed class ServerResponse
	{
		private readonly byte[] body;

		public ServerResponse(byte[] body)
		{
			this.body = body;
		}

		public TResp Decode<TResp>() where TResp : SerializableMessage
		{
			return new SerializerFactory().CreateReader().Read<TResp>(new BinaryReader(new MemoryStream(this.body)));
		}
	}
}
