using UnityEngine;

namespace A
{
	/// <summary>
	/// Android sender that forwards each message to a static Java method. A new class handle is
	/// created on every call and released after it.
	/// </summary>
	public sealed class AndroidSender : PlatformSender
	{
		private PlatformReceiver receiver;

		public AndroidSender()
		{
		}

		public void Send(string message)
		{
			using(AndroidJavaClass bridgeClass = new AndroidJavaClass(ZPB.A(44095)))
			{
				bridgeClass.CallStatic(ZPB.A(44176), new object[]
				{
					message
				});
			}
		}

		public void SetReceiver(PlatformReceiver receiver)
		{
			this.receiver = receiver;
		}
	}
}
