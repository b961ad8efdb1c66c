namespace A
{
	/// <summary>
	/// The friend-adding page's controller: the name typed and finished with NEXT is shown in the
	/// result popup.
	/// </summary>
	public sealed class FriendAddingController : FriendAddingPageController
	{
		private readonly FriendAddingScreen.Page page;

		public FriendAddingController(FriendAddingScreen.Page page)
		{
			this.page = page;
		}

		public void SubmitName()
		{
			this.page.ShowResult(this.page.main.friendAddingScreen.panel.text);
		}
	}
}
