namespace A
{
	/// <summary>
	/// Billing listener: WI init failed, GI purchase failed, FI purchase succeeded, VI product
	/// loaded with its price text and price.
	/// </summary>
	public interface FNB
	{
		void WI(string message);

		void GI(string productId, string message);

		void FI(string productId);

		void VI(NHB product, string priceText, float price);
	}
}
