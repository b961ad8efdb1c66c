namespace A
{
	/// <summary>
	/// Billing listener: WI init failed, GI purchase failed, FI purchase succeeded, VI product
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
