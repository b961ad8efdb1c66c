namespace A
{
	/// <summary>
	/// Billing listener: OnInitFailed init failed, OnPurchaseFailed purchase failed, OnPurchaseSucceeded purchase succeeded, OnProductLoaded product
	/// loaded with its price text and price.
	/// </summary>
	public interface BillingListener
	{
		void OnInitFailed(string message);

		void OnPurchaseFailed(string productId, string message);

		void OnPurchaseSucceeded(string productId);

		void OnProductLoaded(BillingProduct product, string priceText, float price);
	}
}
