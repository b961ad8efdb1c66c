namespace A
{
	/// <summary>
	/// Controller of the rating page (RatingScreen.Page): Never the player never wants to rate.
	/// </summary>
	public interface RatingController
	{
		void Never();
	}
}
