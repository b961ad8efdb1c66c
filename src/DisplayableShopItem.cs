namespace A
{
	/// <summary>
	/// A shop item the list shows, handed on to the controller when tapped: GetCategory its category.
	/// </summary>
	public interface DisplayableShopItem : PurchasableItem
	{
		rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory GetCategory();
	}
}
