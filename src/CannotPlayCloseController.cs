namespace A
{
	/// <summary>
	/// Controller of the cannot-play page's close zone (CannotPlayScreen.Page.closeController): PressClose it was pressed.
	/// </summary>
	public interface CannotPlayCloseController
	{
		void PressClose();
	}
}
