namespace A
{
	/// <summary>
	/// Controller of an upgrade button page (UpgradeButtonScreen.Page): Upgrade the button was pressed.
	/// </summary>
	public interface UpgradeButtonController
	{
		void Upgrade();
	}
}
