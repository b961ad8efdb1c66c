namespace A
{
	/// <summary>
	/// Free-coins controller: LH back, MH add a friend, KH the second mission.
	/// </summary>
	public interface KEB
	{
		void KH();

		void LH();

		void MH();
	}
}
