namespace A
{
	/// <summary>
	/// The Facebook buttons' controller. Sign-in is an outside service that is not part of the
	/// game, so a press is logged and nothing else happens.
	/// </summary>
	public sealed class FacebookButtonController : YDB, VDB
	{
		public void GG()
		{
			ME.A(typeof(FacebookButtonController)).D("Facebook sign-in is not available");
		}

		public void IG()
		{
			this.GG();
		}
	}
}
