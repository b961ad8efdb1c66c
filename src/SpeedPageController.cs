namespace A
{
	/// <summary>
	/// Controller of the full-screen tap pages (DR.CR.ajc): BG and DG the two actions.
	/// </summary>
	public interface SpeedPageController
	{
		void Tap();

		void SlowDown();
	}
}
