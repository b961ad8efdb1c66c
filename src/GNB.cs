using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Callback for the server confirmation of one purchase. It reports the result for the product
	/// id it was built with to the shared listener list.
	/// </summary>
	internal sealed class GNB : KE, EKB
	{
		private List<FNB> listeners;

		private string productId;

		public GNB(List<FNB> listeners, string productId) : base()
		{
			this.listeners = listeners;
			this.productId = productId;
		}

		/// <summary>
		/// The numeric code is dropped, and only the message reaches listeners.
		/// </summary>
		public void OD(int code, string message)
		{
			this.NotifyFailure(message);
		}

		public void PD(string message)
		{
			gs.A(ZPB.A(42719) + message);
			this.NotifyFailure(message);
		}

		public void FB(XJB response)
		{
			EHB result = response.A<EHB>();
			gs.A(ZPB.A(42782) + result.bpb);
			// Only a true flag in the response counts as success. Anything else is reported as a
			// failure with a fixed message.
			if (result.bpb)
			{
				foreach (FNB listener in listeners)
				{
					listener.FI(productId);
				}
			}
			else
			{
				this.NotifyFailure(ZPB.A(42867));
			}
		}

		private void NotifyFailure(string message)
		{
			foreach (FNB listener in listeners)
			{
				listener.GI(productId, message);
			}
		}
	}
}
