using UnityEngine;

namespace A
{
	/// <summary>
	/// Sender that only logs messages.
	/// </summary>
	public sealed class WOB : KE, QNB
	{
		public WOB()
		{
		}

		public void N(string message)
		{
			gs.A(ZPB.A(44246) + message);
		}
	}
}
