namespace A
{
	/// <summary>
	/// The game page's controller: the menu bar's buttons open their panels in the start screen's
	/// place, the refill buttons refill energy, health and treasure, and each panel's own button
	/// closes it again, bringing back the start screen.
	/// </summary>
	public sealed class HubController : ZDB, BGB, REB, RatingController, MessageController, StartPushController, LevelSuccessController, UpgradeButtonController, WDB, XDB
	{
		public const int Full = 5;

		private readonly AQ.ZP page;

		public int energy;

		public int health;

		public int treasure;

		public HubController(AQ.ZP page)
		{
			this.page = page;
		}

		public void HG()
		{
			this.page.B(AQ.ZP.WP.A);
			this.page.A(AQ.ZP.WP.B);
		}

		/// <summary>The shop opened from the menu bar shows its back button.</summary>
		public void IG()
		{
			this.page.B(AQ.ZP.WP.A);
			this.page.main.shopPanelInstance.A.main.backButton.visible = true;
			this.page.A(AQ.ZP.WP.F);
		}

		public void JG()
		{
			this.page.B(AQ.ZP.WP.A);
			this.page.A(AQ.ZP.WP.H);
		}

		public void KG()
		{
			this.energy = Full;
			this.Log("energy " + this.energy);
		}

		public void LG()
		{
			this.health = Full;
			this.Log("health " + this.health);
		}

		public void MG()
		{
			this.treasure = Full;
			this.Log("treasure " + this.treasure);
		}

		/// <summary>The start screen's resume leaves the game running with the HUD only.</summary>
		public void Resume()
		{
			this.page.B(AQ.ZP.WP.A);
		}

		public void Never()
		{
			this.Close(AQ.ZP.WP.D);
		}

		public void Ok()
		{
			this.Close(AQ.ZP.WP.J);
		}

		public void Dismiss()
		{
			this.Close(AQ.ZP.WP.K);
		}

		public void NextLevel()
		{
			this.Close(AQ.ZP.WP.G);
		}

		public void Upgrade()
		{
			this.energy++;
			this.Log("energy " + this.energy);
			this.Close(AQ.ZP.WP.E);
		}

		public void Q()
		{
			this.Close(AQ.ZP.WP.C);
		}

		/// <summary>The speed page's tap and key: the player flaps.</summary>
		public void BG()
		{
			this.Log("flap");
		}

		/// <summary>The speed page's slow-down button and key.</summary>
		public void DG()
		{
			this.Log("slow down");
		}

		/// <summary>Hides a panel and brings the start screen back once it has slid out.</summary>
		public void Close(AQ.ZP.WP panel)
		{
			this.page.A(panel, () => this.page.A(AQ.ZP.WP.A));
		}

		private void Log(string message)
		{
			ME.A(typeof(HubController)).B(message);
		}
	}
}
