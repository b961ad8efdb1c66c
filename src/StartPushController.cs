namespace A
{
	/// <summary>
	/// Controller of the start push page: Dismiss the background was tapped.
	/// </summary>
	public interface StartPushController
	{
		void Dismiss();
	}
}
