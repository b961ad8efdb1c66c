namespace A
{
	/// <summary>
	/// A shop item: K its category.
	/// </summary>
	public interface HFB
	{
		rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory K();
	}
}
