namespace A
{
	/// <summary>
	/// Free-coins controller: LH back, MH add a friend, KH the second mission.
	/// </summary>
	public interface FreeCoinsPageController
	{
		void InviteFriends();

		void Close();

		void AddFriend();
	}
}
