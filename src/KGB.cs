namespace A
{
	/// <summary>
	/// Told by JGB when the player's model (costume) changes.
	/// </summary>
	public interface KGB
	{
		void QD(JGB facing);
	}
}
