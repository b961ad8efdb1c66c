using System.Runtime.InteropServices;

namespace A
{
	/// <summary>
	/// iOS sender that calls the native onMessage entry point.
	/// </summary>
	public sealed class SOB : KE, QNB
	{
		private PNB receiver;

		/// <summary>
		/// The "__Internal" name binds to code linked into the app itself, as used in iOS builds.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "onMessage")]
		private static extern void SendToNative(string p0);

		public SOB()
		{
		}

		public void N(string message)
		{
			SOB.SendToNative(message);
		}

		public void HK(PNB receiver)
		{
			this.receiver = receiver;
		}
	}
}
