namespace A
{
	/// <summary>
	/// Controller of the cannot-play page's close zone (MN.LN.agl): Q it was pressed.
	/// </summary>
	public interface CannotPlayCloseController
	{
		void PressClose();
	}
}
