using System.IO;

namespace A
{
	/// <summary>
	/// An in-process request; cci reads its bytes.
	/// </summary>
	public sealed class NC
	{
		private readonly byte[] data;

		public NC(byte[] data)
		{
			this.data = data;
		}

		public BinaryReader cci()
		{
			return new BinaryReader(new MemoryStream(this.data));
		}
	}
}
