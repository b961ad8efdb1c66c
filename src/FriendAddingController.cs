namespace A
{
	/// <summary>
	/// The friend-adding page's controller: the name typed and finished with NEXT is shown in the
	/// result popup.
	/// </summary>
	public sealed class FriendAddingController : MEB
	{
		private readonly WO.VO page;

		public FriendAddingController(WO.VO page)
		{
			this.page = page;
		}

		public void LH()
		{
			this.page.A(this.page.main.friendAddingScreen.panel.text);
		}
	}
}
