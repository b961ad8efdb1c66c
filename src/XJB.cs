using System.IO;

namespace A
{
	/// <summary>
	/// A server response body; A decodes it as the given message type.
	/// </summary>
	public sealed class XJB
	{
		private readonly byte[] body;

		public XJB(byte[] body)
		{
			this.body = body;
		}

		public TResp A<TResp>() where TResp : T
		{
			return new Q().ccb().A<TResp>(new BinaryReader(new MemoryStream(this.body)));
		}
	}
}
