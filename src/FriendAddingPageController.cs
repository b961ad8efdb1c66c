namespace A
{
	/// <summary>
	/// Friend-adding controller: SubmitName the entered name was confirmed.
	/// </summary>
	public interface FriendAddingPageController
	{
		void SubmitName();
	}
}
