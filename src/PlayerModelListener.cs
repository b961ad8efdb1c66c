namespace A
{
	/// <summary>
	/// Told by PlayerModelSetting when the player's model (costume) changes.
	/// </summary>
	public interface PlayerModelListener
	{
		void OnModelChanged(PlayerModelSetting facing);
	}
}
