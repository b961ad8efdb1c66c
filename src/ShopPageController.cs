namespace A
{
	/// <summary>
	/// Shop controller: Play the play button, BuyItem an item event, GetBlockingMessage the blocking message, Close the shop has left, GetAffordableCostumeCount the affordable costume count, GetItems the items the list shows, GetCoins and GetGems the shown amounts.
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
