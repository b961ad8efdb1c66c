namespace A
{
	/// <summary>
	/// Free-coins controller: Close back, AddFriend add a friend, InviteFriends the second mission.
	/// </summary>
	public interface FreeCoinsPageController
	{
		void InviteFriends();

		void Close();

		void AddFriend();
	}
}
