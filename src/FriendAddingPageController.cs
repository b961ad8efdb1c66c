namespace A
{
	/// <summary>
	/// Friend-adding controller: LH the entered name was confirmed.
	/// </summary>
	public interface FriendAddingPageController
	{
		void SubmitName();
	}
}
