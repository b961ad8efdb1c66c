using System.IO;

namespace A
{
	/// <summary>
	/// In-process bridge. Outgoing messages are only logged, and incoming requests are decoded from
	/// binary and passed on as commands.
	/// </summary>
	public sealed class InProcessBridge : BaseObject, RequestHandler, PlatformReceiver, PlatformSender
	{
		public const string A = "systemCom";

		private BridgeInput listener;

		private InProcessChannel channel;

		public InProcessBridge(InProcessChannel channel)
		{
			this.channel = channel;
		}

		public void Send(string message)
		{
			SharedLog.Debug(ZPB.A(44195) + message);
		}

		/// <summary>
		/// The request layout is a command string, then an int32 count, then that many strings.
		/// Short data makes the reader throw an EndOfStreamException.
		/// </summary>
		public void Handle(ChannelRequest request, ChannelResponse response)
		{
			BinaryReader reader = request.OpenReader();
			string command = reader.ReadString();
			int count = reader.ReadInt32();
			string[] args = new string[count];
			for (int i = 0; i < count; i++)
			{
				args[i] = reader.ReadString();
			}
			this.listener.ReceiveCommand(command, args);
		}

		public void SetListener(BridgeInput listener)
		{
			this.listener = listener;
		}
	}
}
