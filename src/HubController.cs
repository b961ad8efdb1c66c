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
	public sealed class HubController : GameScreenController, StartScreenController, LevelUpController, RatingController, MessageController, StartPushController, LevelSuccessController, UpgradeButtonController, CannotPlayCloseController, SpeedPageController
	{
		public const int Full = 5;

		private readonly GameScreen.Page page;

		private readonly GameplayState state;

		public int energy = Full;

		public int health;

		public int treasure;

		/// <summary>The levels completed.</summary>
		public int levels;

		/// <summary>Whether a level is under way (its run going on or paused).</summary>
		private bool inLevel;

		/// <summary>The panel last shown, and the one the message covers.</summary>
		private GameScreen.Page.PanelId shown, covered;

		/// <summary>The level-up's speed button: it raises the run speed.</summary>
		public readonly UpgradeButtonController speedUpgrade;

		public HubController(GameScreen.Page page, GameplayState state)
		{
			this.page = page;
			this.state = state;
			this.speedUpgrade = new SpeedUpgrade(this);
		}

		/// <summary>The ranking shows the player's entry: rank, name and the levels completed.</summary>
		public void OpenRanking()
		{
			LabelContentManager entry = (LabelContentManager)this.page.main.rankingScreenInstance.page.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.GetManager().GetChild(0).GetManager().GetChild(0).GetManager();
			entry.SetText("rank", "1");
			entry.SetText("name", this.page.main.hubScreen.menuBarInstance.page.main.playerNameTextFieldInstance.page.texts.Get("playerName"));
			entry.SetText("levels", this.levels.ToString(CultureInfo.InvariantCulture));
			this.page.HidePanel(GameScreen.Page.PanelId.A);
			this.Show(GameScreen.Page.PanelId.B);
		}

		/// <summary>The shop opened from the menu bar shows its back button.</summary>
		public void OpenShop()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.A);
			this.page.main.shopPanelInstance.page.main.backButton.visible = true;
			this.Show(GameScreen.Page.PanelId.F);
		}

		public void OpenFreeCoins()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.A);
			this.Show(GameScreen.Page.PanelId.H);
		}

		public void RefillEnergy()
		{
			this.energy = Full;
			this.Log("energy " + this.energy);
		}

		public void RefillHealth()
		{
			this.health = Full;
			this.Log("health " + this.health);
		}

		public void RefillTreasure()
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
					this.page.HidePanel(GameScreen.Page.PanelId.A);
					this.Show(GameScreen.Page.PanelId.C);
					return;
				}
				this.energy--;
				this.inLevel = true;
				this.state.GetPlayer().GetProgress().y = 0f;
			}
			this.page.HidePanel(GameScreen.Page.PanelId.A);
			this.state.Run();
		}

		/// <summary>Each frame: the run advances by the frame time; at the track's end the level is done.</summary>
		public void Advance(float delta)
		{
			if (this.state.Advance(delta))
			{
				this.inLevel = false;
				this.levels++;
				this.Show(GameScreen.Page.PanelId.G);
			}
		}

		public void Never()
		{
			this.Close(GameScreen.Page.PanelId.D);
		}

		/// <summary>The message closes; the panel it was shown over stays and shows its groups again.</summary>
		public void Ok()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.J);
			this.Show(this.covered);
		}

		public void Dismiss()
		{
			this.Close(GameScreen.Page.PanelId.K);
		}

		public void NextLevel()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.G, () => this.Show(GameScreen.Page.PanelId.E));
		}

		/// <summary>The level-up's energy button.</summary>
		public void Upgrade()
		{
			this.energy++;
			this.Log("energy " + this.energy);
			this.LevelUpDone();
		}

		public void PressClose()
		{
			this.Close(GameScreen.Page.PanelId.C);
		}

		/// <summary>The speed page's tap and key: the player flaps.</summary>
		public void Tap()
		{
			this.state.Flap();
		}

		/// <summary>The speed page's slow-down button and key.</summary>
		public void SlowDown()
		{
			this.state.SlowDown();
		}

		/// <summary>Shows the program's message in the message panel.</summary>
		public void Message(string text)
		{
			this.page.main.messagePanelInstance.page.texts.Set("message", text);
			this.covered = this.shown;
			this.Show(GameScreen.Page.PanelId.J);
		}

		/// <summary>Hides a panel and brings the start screen back once it has slid out.</summary>
		public void Close(GameScreen.Page.PanelId panel)
		{
			this.page.HidePanel(panel, () => this.Show(GameScreen.Page.PanelId.A));
		}

		/// <summary>Shows a panel; the run pauses.</summary>
		public void Show(GameScreen.Page.PanelId panel)
		{
			this.state.Pause();
			this.shown = panel;
			this.page.ShowPanel(panel);
		}

		/// <summary>The level-up closes; after the first completed level the rating shows, else the start screen.</summary>
		private void LevelUpDone()
		{
			this.page.HidePanel(GameScreen.Page.PanelId.E, () => this.Show(this.levels == 1 ? GameScreen.Page.PanelId.D : GameScreen.Page.PanelId.A));
		}

		private void Log(string message)
		{
			Logger.For(typeof(HubController)).Info(message);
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
				this.hub.state.speed += GameplayState.SpeedStep;
				this.hub.Log("speed " + this.hub.state.speed.ToString(CultureInfo.InvariantCulture));
				this.hub.LevelUpDone();
			}
		}
	}
}
