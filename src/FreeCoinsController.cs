namespace A
{
	/// <summary>
	/// The free-coins page's controller: back closes the panel, the add-friend buttons open friend
	/// adding, and the Facebook invitation needs the sign-in service, which is not part of the game.
	/// </summary>
	public sealed class FreeCoinsController : KEB
	{
		private readonly HubController hub;

		private readonly AQ.ZP page;

		public FreeCoinsController(HubController hub, AQ.ZP page)
		{
			this.hub = hub;
			this.page = page;
		}

		public void LH()
		{
			this.hub.Close(AQ.ZP.WP.H);
		}

		public void MH()
		{
			this.page.A(AQ.ZP.WP.H, () => this.page.A(AQ.ZP.WP.I));
		}

		public void KH()
		{
			ME.A(typeof(FreeCoinsController)).D("Facebook sign-in is not available");
		}
	}
}
