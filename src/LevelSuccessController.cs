namespace A
{
	/// <summary>
	/// Controller of the level success page: NextLevel the next-level button was pressed.
	/// </summary>
	public interface LevelSuccessController
	{
		void NextLevel();
	}
}
