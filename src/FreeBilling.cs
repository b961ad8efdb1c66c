using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing that never calls native code: it filters the list to platform items and reports them
	/// as loaded, and it reports every purchase as successful.
	/// </summary>
	public sealed class FreeBilling : Service, BillingService
	{
		private static Predicate<BillingProduct> platformFilter;

		private List<BillingListener> listeners = new List<BillingListener>();

		public FreeBilling()
			: base()
		{
		}

		public void Init(string checkUrl, List<BillingProduct> products, string firstExtra, string secondExtra)
		{
			// The predicate is cached in a static field so that repeated calls reuse one delegate.
			if (platformFilter == null)
			{
				platformFilter = IsPlatformItem;
			}
			products = products.FindAll(platformFilter);
			foreach (BillingProduct product in products)
			{
				for (int i = 0; i < this.listeners.Count; i++)
				{
					// The price text is built from the numeric price plus a suffix, and the same
					// number is passed as the price.
					this.listeners[i].OnProductLoaded(product, product.price + ZPB.A(42716), product.price);
				}
			}
		}

		/// <summary>
		/// Reports success to every listener at once, with no store or server check.
		/// </summary>
		public void Buy(string productId)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnPurchaseSucceeded(productId);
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
			return true;
		}

		private static bool IsPlatformItem(BillingProduct product)
		{
			return product.kind == ProductKind.B;
		}
	}
}
