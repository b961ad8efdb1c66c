namespace A
{
	/// <summary>
	/// The free-coins page's controller: the screen opens with the content panel of the platform in
	/// use and its missions shown, back closes the panel, the add-friend buttons open friend
	/// adding, and the Facebook invitation needs the sign-in service, which is not part of the game:
	/// the refusal shows in the message panel.
	/// </summary>
	public sealed class FreeCoinsController : FreeCoinsPageController
	{
		private readonly HubController hub;

		private readonly GameScreen.Page page;

		/// <summary>
		/// Both content panels are built hidden: the one of the platform (ios: the iOS bridge) is
		/// shown with its missions group; nothing detects a lost network, so its no-network group
		/// stays hidden.
		/// </summary>
		public FreeCoinsController(HubController hub, GameScreen.Page page, bool ios)
		{
			this.hub = hub;
			this.page = page;
			FreeCoinsPanel panel = page.main.freeCoinsPanelInstance.page.main.freeCoinsScreen.freeCoinsPanel;
			if (ios)
			{
				panel.contentPanelIOS.visible = true;
				panel.contentPanelIOS.missionsGroup.visible = true;
			}
			else
			{
				panel.contentPanel.visible = true;
				panel.contentPanel.missionsGroup.visible = true;
			}
		}

		public void Close()
		{
			this.hub.Close(GameScreen.Page.PanelId.H);
		}

		public void AddFriend()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.H, () => this.page.ShowPanel(GameScreen.Page.PanelId.I));
		}

		public void InviteFriends()
		{
			this.hub.Message(FacebookButtonController.SignInRefused);
		}
	}
}
