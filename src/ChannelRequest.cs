using System.IO;

namespace A
{
	/// <summary>
	/// An in-process request; OpenReader reads its bytes.
	/// </summary>
	public sealed class ChannelRequest
	{
		private readonly byte[] data;

		public ChannelRequest(byte[] data)
		{
			this.data = data;
		}

		public BinaryReader OpenReader()
		{
			return new BinaryReader(new MemoryStream(this.data));
		}
	}
}
