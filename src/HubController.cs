using System.Globalization;

namespace A
{
	/// <summary>
	/// The game page's controller and the gameplay flow: the start screen's Resume starts a run
	/// (one energy) or goes on with the paused one; the end of the track shows the level success,
	/// then the level-up, once the rating, then the start screen. The menu bar's buttons open their
	/// panels in the start screen's place, the refill buttons refill energy, health and treasure,
	/// and each panel's own button closes it again, bringing back the start screen. A shown panel
	/// pauses the run.
	/// </summary>
	public sealed class HubController : ZDB, BGB, REB, RatingController, MessageController, StartPushController, LevelSuccessController, UpgradeButtonController, WDB, XDB
	{
		public const int Full = 5;

		private readonly AQ.ZP page;

		private readonly QY state;

		public int energy = Full;

		public int health;

		public int treasure;

		/// <summary>The levels completed.</summary>
		public int levels;

		/// <summary>Whether a level is under way (its run going on or paused).</summary>
		private bool inLevel;

		/// <summary>The panel last shown, and the one the message covers.</summary>
		private AQ.ZP.WP shown, covered;

		/// <summary>The level-up's speed button: it raises the run speed.</summary>
		public readonly UpgradeButtonController speedUpgrade;

		public HubController(AQ.ZP page, QY state)
		{
			this.page = page;
			this.state = state;
			this.speedUpgrade = new SpeedUpgrade(this);
		}

		/// <summary>The ranking shows the player's entry: rank, name and the levels completed.</summary>
		public void HG()
		{
			XEB entry = (XEB)this.page.main.rankingScreenInstance.A.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.IK().E(0).IK().E(0).IK();
			entry.A("rank", "1");
			entry.A("name", this.page.main.hubScreen.menuBarInstance.A.main.playerNameTextFieldInstance.A.no.B("playerName"));
			entry.A("levels", this.levels.ToString(CultureInfo.InvariantCulture));
			this.page.B(AQ.ZP.WP.A);
			this.Show(AQ.ZP.WP.B);
		}

		/// <summary>The shop opened from the menu bar shows its back button.</summary>
		public void IG()
		{
			this.page.B(AQ.ZP.WP.A);
			this.page.main.shopPanelInstance.A.main.backButton.visible = true;
			this.Show(AQ.ZP.WP.F);
		}

		public void JG()
		{
			this.page.B(AQ.ZP.WP.A);
			this.Show(AQ.ZP.WP.H);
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

		/// <summary>
		/// The start screen's resume: the paused run goes on, or a new run starts from the track's
		/// start for one energy; with none left the cannot-play panel shows instead.
		/// </summary>
		public void Resume()
		{
			if (!this.inLevel)
			{
				if (this.energy == 0)
				{
					this.page.B(AQ.ZP.WP.A);
					this.Show(AQ.ZP.WP.C);
					return;
				}
				this.energy--;
				this.inLevel = true;
				this.state.cft().cfq().y = 0f;
			}
			this.page.B(AQ.ZP.WP.A);
			this.state.Run();
		}

		/// <summary>Each frame: the run advances by the frame time; at the track's end the level is done.</summary>
		public void Advance(float delta)
		{
			if (this.state.Advance(delta))
			{
				this.inLevel = false;
				this.levels++;
				this.Show(AQ.ZP.WP.G);
			}
		}

		public void Never()
		{
			this.Close(AQ.ZP.WP.D);
		}

		/// <summary>The message closes; the panel it was shown over stays and shows its groups again.</summary>
		public void Ok()
		{
			this.page.B(AQ.ZP.WP.J);
			this.Show(this.covered);
		}

		public void Dismiss()
		{
			this.Close(AQ.ZP.WP.K);
		}

		public void NextLevel()
		{
			this.page.A(AQ.ZP.WP.G, () => this.Show(AQ.ZP.WP.E));
		}

		/// <summary>The level-up's energy button.</summary>
		public void Upgrade()
		{
			this.energy++;
			this.Log("energy " + this.energy);
			this.LevelUpDone();
		}

		public void Q()
		{
			this.Close(AQ.ZP.WP.C);
		}

		/// <summary>The speed page's tap and key: the player flaps.</summary>
		public void BG()
		{
			this.state.Flap();
		}

		/// <summary>The speed page's slow-down button and key.</summary>
		public void DG()
		{
			this.state.SlowDown();
		}

		/// <summary>Shows the program's message in the message panel.</summary>
		public void Message(string text)
		{
			this.page.main.messagePanelInstance.A.no.A("message", text);
			this.covered = this.shown;
			this.Show(AQ.ZP.WP.J);
		}

		/// <summary>Hides a panel and brings the start screen back once it has slid out.</summary>
		public void Close(AQ.ZP.WP panel)
		{
			this.page.A(panel, () => this.Show(AQ.ZP.WP.A));
		}

		/// <summary>Shows a panel; the run pauses.</summary>
		public void Show(AQ.ZP.WP panel)
		{
			this.state.Pause();
			this.shown = panel;
			this.page.A(panel);
		}

		/// <summary>The level-up closes; after the first completed level the rating shows, else the start screen.</summary>
		private void LevelUpDone()
		{
			this.page.A(AQ.ZP.WP.E, () => this.Show(this.levels == 1 ? AQ.ZP.WP.D : AQ.ZP.WP.A));
		}

		private void Log(string message)
		{
			ME.A(typeof(HubController)).B(message);
		}

		private sealed class SpeedUpgrade : UpgradeButtonController
		{
			private readonly HubController hub;

			public SpeedUpgrade(HubController hub)
			{
				this.hub = hub;
			}

			public void Upgrade()
			{
				this.hub.state.speed += QY.SpeedStep;
				this.hub.Log("speed " + this.hub.state.speed.ToString(CultureInfo.InvariantCulture));
				this.hub.LevelUpDone();
			}
		}
	}
}
