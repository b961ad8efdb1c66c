namespace A
{
	/// <summary>
	/// Controller of the rating page (ZM.YM): Never the player never wants to rate.
	/// </summary>
	public interface RatingController
	{
		void Never();
	}
}
