using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// One item of the shop: the store's product id, the category it is shown under, and its price.
	/// </summary>
	public sealed class ShopItem : HFB
	{
		public readonly string id;

		public readonly DisplayableShopItemCategory category;

		public readonly float price;

		public ShopItem(string id, DisplayableShopItemCategory category, float price)
		{
			this.id = id;
			this.category = category;
			this.price = price;
		}

		public DisplayableShopItemCategory K()
		{
			return this.category;
		}
	}
}
