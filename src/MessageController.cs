namespace A
{
	/// <summary>
	/// Controller of the message page: Ok the OK button was pressed.
	/// </summary>
	public interface MessageController
	{
		void Ok();
	}
}
