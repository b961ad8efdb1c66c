using System;

namespace A
{
	/// <summary>
	/// Splits incoming native text into one of two forms. Text containing a marker becomes a
	/// pipe-separated command; anything else is treated as an encoded message.
	/// </summary>
	public sealed class NativeTextReceiver : PlatformReceiver
	{
		private BridgeInput listener;

		public NativeTextReceiver()
		{
		}

		public void SetListener(BridgeInput listener)
		{
			this.listener = listener;
		}

		public void Receive(string message)
		{
			if (!message.Contains(ZPB.A(44092)))
			{
				this.listener.ReceiveMessage(message);
				return;
			}
			// For example "cmd|a|b" gives the command "cmd" with the arguments ["a","b"]. Empty
			// segments are kept.
			string[] parts = message.Split(new char[]
			{
				'|'
			});
			string command = parts[0];
			string[] args = new string[parts.Length - 1];
			for (int i = 0; i < args.Length; i++)
			{
				args[i] = parts[i + 1];
			}
			this.listener.ReceiveCommand(command, args);
		}
	}
}
