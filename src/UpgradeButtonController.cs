namespace A
{
	/// <summary>
	/// Controller of an upgrade button page (WW.VW): Upgrade the button was pressed.
	/// </summary>
	public interface UpgradeButtonController
	{
		void Upgrade();
	}
}
