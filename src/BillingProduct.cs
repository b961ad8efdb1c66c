namespace A
{
	/// <summary>
	/// A product for sale: id its id, kind its kind, price its price.
	/// </summary>
	public sealed class BillingProduct
	{
		public string id;

		public ProductKind kind;

		public float price;

		public BillingProduct(string id, ProductKind kind, float price)
		{
			this.id = id;
			this.kind = kind;
			this.price = price;
		}
	}
}
