using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing service: VE initialises with the check URL, products and two extras, BK buys a
	/// product, CK/DK add and remove listeners, EK tells whether billing is available.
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
