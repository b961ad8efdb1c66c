using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// One item of the shop: the store's product id, the category it is shown under, its price and
	/// the amount a purchase grants.
	/// </summary>
	public sealed class ShopItem : DisplayableShopItem
	{
		public readonly string id;

		public readonly DisplayableShopItemCategory category;

		public readonly float price;

		public readonly int amount;

		public ShopItem(string id, DisplayableShopItemCategory category, float price, int amount)
		{
			this.id = id;
			this.category = category;
			this.price = price;
			this.amount = amount;
		}

		public DisplayableShopItemCategory GetCategory()
		{
			return this.category;
		}
	}
}
