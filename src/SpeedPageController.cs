namespace A
{
	/// <summary>
	/// Controller of the full-screen tap pages (SpeedScreen.Page.controller): Tap and SlowDown the two actions.
	/// </summary>
	public interface SpeedPageController
	{
		void Tap();

		void SlowDown();
	}
}
