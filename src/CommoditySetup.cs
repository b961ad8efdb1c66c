using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Commodity setup sent to native code, holding the check URL, two extras and a product list.
	/// </summary>
	public sealed class CommoditySetup : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public string transactionCheckUrl;

		[FieldTag(2)]
		public string extra1;

		[FieldTag(3)]
		public string extra2;

		[AllowedTypes(new System.Type[]
		{
			typeof(CommodityProduct)
		})]
		[FieldTag(4)]
		public List<CommodityProduct> products;

		public CommoditySetup(string checkUrl, string firstExtra, string secondExtra)
		{
			transactionCheckUrl = checkUrl;
			extra1 = firstExtra;
			extra2 = secondExtra;
			// The list starts empty, and only AddProduct adds entries to it.
			products = new List<CommodityProduct>();
		}

		/// <summary>
		/// Slot 4 matches the field tag FieldTag(4), so the list is serialised as CommodityProduct items.
		/// </summary>
		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[][]
			{
				null,
				null,
				null,
				null,
				new System.Type[]
				{
					typeof(CommodityProduct)
				}
			};
		}

		public void AddProduct(string productId)
		{
			products.Add(new CommodityProduct(productId));
		}
	}
}
