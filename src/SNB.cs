using UnityEngine;

namespace A
{
	/// <summary>
	/// Android sender that forwards each message to a static Java method. A new class handle is
	/// created on every call and released after it.
	/// </summary>
	public sealed class SNB : QNB
	{
		private PNB receiver;

		public SNB()
		{
		}

		public void N(string message)
		{
			using(AndroidJavaClass bridgeClass = new AndroidJavaClass(ZPB.A(44095)))
			{
				bridgeClass.CallStatic(ZPB.A(44176), new object[]
				{
					message
				});
			}
		}

		public void HK(PNB receiver)
		{
			this.receiver = receiver;
		}
	}
}
