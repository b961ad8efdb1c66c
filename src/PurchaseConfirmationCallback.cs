using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Callback for the server confirmation of one purchase. It reports the result for the product
	/// id it was built with to the shared listener list.
	/// </summary>
	internal sealed class PurchaseConfirmationCallback : BaseObject, GameServerCallback
	{
		private List<BillingListener> listeners;

		private string productId;

		public PurchaseConfirmationCallback(List<BillingListener> listeners, string productId) : base()
		{
			this.listeners = listeners;
			this.productId = productId;
		}

		/// <summary>
		/// The numeric code is dropped, and only the message reaches listeners.
		/// </summary>
		public void OnServerError(int code, string message)
		{
			this.NotifyFailure(message);
		}

		public void OnRequestFailed(string message)
		{
			SharedLog.Info(ZPB.A(42719) + message);
			this.NotifyFailure(message);
		}

		public void OnResponse(ServerResponse response)
		{
			PurchaseConfirmation result = response.Decode<PurchaseConfirmation>();
			SharedLog.Info(ZPB.A(42782) + result.confirmed);
			// Only a true flag in the response counts as success. Anything else is reported as a
			// failure with a fixed message.
			if (result.confirmed)
			{
				foreach (BillingListener listener in listeners)
				{
					listener.OnPurchaseSucceeded(productId);
				}
			}
			else
			{
				this.NotifyFailure(ZPB.A(42867));
			}
		}

		private void NotifyFailure(string message)
		{
			foreach (BillingListener listener in listeners)
			{
				listener.OnPurchaseFailed(productId, message);
			}
		}
	}
}
