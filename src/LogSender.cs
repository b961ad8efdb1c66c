using UnityEngine;

namespace A
{
	/// <summary>
	/// Sender that only logs messages.
	/// </summary>
	public sealed class LogSender : BaseObject, PlatformSender
	{
		public LogSender()
		{
		}

		public void Send(string message)
		{
			SharedLog.Info(ZPB.A(44246) + message);
		}
	}
}
