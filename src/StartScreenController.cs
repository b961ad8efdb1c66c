namespace A
{
	/// <summary>
	/// The start screen's model, kept by its page: Resume the resume button was pressed.
	/// </summary>
	public interface StartScreenController
	{
		void Resume();
	}
}
