using System.IO;

namespace A
{
	/// <summary>
	/// In-process bridge. Outgoing messages are only logged, and incoming requests are decoded from
	/// binary and passed on as commands.
	/// </summary>
	public sealed class VOB : KE, QC, PNB, QNB
	{
		public const string A = "systemCom";

		private LNB listener;

		private SC channel;

		public VOB(SC channel)
		{
			this.channel = channel;
		}

		public void N(string message)
		{
			gs.B(ZPB.A(44195) + message);
		}

		/// <summary>
		/// The request layout is a command string, then an int32 count, then that many strings.
		/// Short data makes the reader throw an EndOfStreamException.
		/// </summary>
		public void K(NC request, RC response)
		{
			BinaryReader reader = request.cci();
			string command = reader.ReadString();
			int count = reader.ReadInt32();
			string[] args = new string[count];
			for (int i = 0; i < count; i++)
			{
				args[i] = reader.ReadString();
			}
			this.listener.FK(command, args);
		}

		public void HK(LNB listener)
		{
			this.listener = listener;
		}
	}
}
