namespace A
{
	/// <summary>
	/// Game-screen controller: HG ranking, IG the menu bar's third action, JG free coins, KG refill energy, LG refill health, MG refill treasure.
	/// </summary>
	public interface GameScreenController
	{
		void OpenRanking();

		void OpenShop();

		void OpenFreeCoins();

		void RefillEnergy();

		void RefillHealth();

		void RefillTreasure();
	}
}
