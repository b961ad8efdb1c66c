namespace A
{
	/// <summary>
	/// Entry in the product list of CommoditySetup, holding one product id.
	/// </summary>
	public sealed class CommodityProduct : SerializableMessage
	{
		[FieldTag(1)]
		public string id;

		public CommodityProduct(string productId)
		{
			id = productId;
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[2][];
		}
	}
}
