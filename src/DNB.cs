using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing that never calls native code: it filters the list to platform items and reports them
	/// as loaded, and it reports every purchase as successful.
	/// </summary>
	public sealed class DNB : TG, ENB
	{
		private static Predicate<NHB> platformFilter;

		private List<FNB> listeners = new List<FNB>();

		public DNB()
			: base()
		{
		}

		public void VE(string checkUrl, List<NHB> products, string firstExtra, string secondExtra)
		{
			// The predicate is cached in a static field so that repeated calls reuse one delegate.
			if (platformFilter == null)
			{
				platformFilter = IsPlatformItem;
			}
			products = products.FindAll(platformFilter);
			foreach (NHB product in products)
			{
				for (int i = 0; i < this.listeners.Count; i++)
				{
					// The price text is built from the numeric price plus a suffix, and the same
					// number is passed as the price.
					this.listeners[i].VI(product, product.bpp + ZPB.A(42716), product.bpp);
				}
			}
		}

		/// <summary>
		/// Reports success to every listener at once, with no store or server check.
		/// </summary>
		public void BK(string productId)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].FI(productId);
			}
		}

		public void CK(FNB listener)
		{
			this.listeners.Add(listener);
		}

		public void DK(FNB listener)
		{
			this.listeners.Remove(listener);
		}

		public bool EK()
		{
			return true;
		}

		private static bool IsPlatformItem(NHB product)
		{
			return product.bpo == OHB.B;
		}
	}
}
