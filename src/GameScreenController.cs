namespace A
{
	/// <summary>
	/// Game-screen controller: OpenRanking ranking, OpenShop the menu bar's third action, OpenFreeCoins free coins, RefillEnergy refill energy, RefillHealth refill health, RefillTreasure refill treasure.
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
