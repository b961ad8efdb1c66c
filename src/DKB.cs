using System;
using System.IO;

namespace A
{
	/// <summary>
	/// Game-server client. HJ encodes the request, hands it to the transport set at construction
	/// and calls back with the answer: status 0 and a body go to FB, another status and its
	/// message to OD, a transport failure to PD.
	/// </summary>
	public sealed class DKB : TG
	{
		private readonly Func<byte[], byte[]> transport;

		public DKB(Func<byte[], byte[]> transport)
		{
			this.transport = transport;
		}

		public void HJ(FF request, EKB callback)
		{
			MemoryStream stream = new MemoryStream();
			request.Write(new BinaryWriter(stream));
			byte[] answer;
			try
			{
				answer = this.transport(stream.ToArray());
			}
			catch (IOException e)
			{
				callback.PD(e.Message);
				return;
			}
			BinaryReader reader = new BinaryReader(new MemoryStream(answer));
			int status = reader.ReadInt32();
			if (status != 0)
			{
				callback.OD(status, reader.ReadString());
				return;
			}
			callback.FB(new XJB(reader.ReadBytes(answer.Length - 4)));
		}
	}
}
