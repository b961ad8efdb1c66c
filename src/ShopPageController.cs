namespace A
{
	/// <summary>
	/// Shop controller: AI play, BI an item event, CI the blocking message, LH the shop has left, NG the affordable costume count, XH the items the list shows, YH and ZH the shown amounts.
	/// </summary>
	public interface ShopPageController
	{
		void Play();

		void BuyItem(PurchasableItem item);

		string GetBlockingMessage();

		void Close();

		System.Collections.Generic.List<DisplayableShopItem> GetItems();

		int GetAffordableCostumeCount();

		int GetCoins();

		int GetGems();
	}
}
