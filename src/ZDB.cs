namespace A
{
	/// <summary>
	/// Game-screen controller: HG ranking, IG the menu bar's third action, JG free coins, KG refill energy, LG refill health, MG refill treasure.
	/// </summary>
	public interface ZDB
	{
		void HG();

		void IG();

		void JG();

		void KG();

		void LG();

		void MG();
	}
}
