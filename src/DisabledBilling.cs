using System.Collections.Generic;

namespace A
{
	public sealed class DisabledBilling : BaseObject, Service, BillingService
	{
		private List<BillingListener> listeners = new List<BillingListener>();

		public DisabledBilling()
			: base()
		{
		}

		/// <summary>
		/// Every call reports a failure to all listeners, whatever products are passed.
		/// </summary>
		public void Init(string checkUrl, List<BillingProduct> products, string firstExtra, string secondExtra)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnInitFailed(ZPB.A(42666));
			}
		}

		/// <summary>
		/// Each purchase request fails straight away for every listener, using the given product
		/// id.
		/// </summary>
		public void Buy(string productId)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnPurchaseFailed(productId, ZPB.A(42687));
			}
		}

		public void AddListener(BillingListener listener)
		{
			this.listeners.Add(listener);
		}

		public void RemoveListener(BillingListener listener)
		{
			this.listeners.Remove(listener);
		}

		public bool IsAvailable()
		{
			return false;
		}
	}
}
