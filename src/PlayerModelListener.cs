namespace A
{
	/// <summary>
	/// Told by JGB when the player's model (costume) changes.
	/// </summary>
	public interface PlayerModelListener
	{
		void OnModelChanged(PlayerModelSetting facing);
	}
}
