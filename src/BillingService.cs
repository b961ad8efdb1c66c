using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing service: Init initialises with the check URL, products and two extras, Buy buys a
	/// product, AddListener/RemoveListener add and remove listeners, IsAvailable tells whether billing is available.
	/// </summary>
	public interface BillingService
	{
		void Init(string checkUrl, List<BillingProduct> products, string firstExtra, string secondExtra);

		void Buy(string productId);

		void AddListener(BillingListener listener);

		void RemoveListener(BillingListener listener);

		bool IsAvailable();
	}
}
