using System.Runtime.InteropServices;

namespace A
{
	/// <summary>
	/// iOS sender that calls the native onMessage entry point.
	/// </summary>
	public sealed class IosSender : BaseObject, PlatformSender
	{
		private PlatformReceiver receiver;

		/// <summary>
		/// The "__Internal" name binds to code linked into the app itself, as used in iOS builds.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "onMessage")]
		private static extern void SendToNative(string p0);

		public IosSender()
		{
		}

		public void Send(string message)
		{
			IosSender.SendToNative(message);
		}

		public void SetReceiver(PlatformReceiver receiver)
		{
			this.receiver = receiver;
		}
	}
}
