/*
 * Enumerates five shop item categories, with implicit values 0 to 4.
 */
namespace rocketBird.ingame.states.hub.shop
{
	public enum DisplayableShopItemCategory
	{
		ENERGY, HEALTH, COINS, GEMS, COSTUME
	}
}
