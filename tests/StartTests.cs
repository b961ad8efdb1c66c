using System.Linq;
using A;
using Phone;
using Renderer;
using rocketBird.ingame.states.hub.shop;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The jobs that end in the program's controllers, run from the start as the host runs it:
	/// the start component on a GameObject, frames from the engine's loop, taps on the root.
	/// </summary>
	[Collection("global")]
	public class StartTests : System.IDisposable
	{
		private readonly System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();

		private readonly AndroidPhone phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);

		private readonly Engine engine = new Engine(new RootContext(800f, 480f));

		private GameStart start;

		/// <summary>
		/// Static because xUnit makes a new instance per test, while the game server must be
		/// started only once per process.
		/// </summary>
		private static bool serverListening;

		public StartTests()
		{
			Application.logMessageReceived += this.Record;
			this.Begin();
		}

		public void Dispose()
		{
			Application.logMessageReceived -= this.Record;
		}

		private void Record(string text, string trace, LogType type)
		{
			this.log.Add(text);
		}

		/// <summary>
		/// Starts the program with the shipped settings and these lines after them; the start push
		/// shows first, and a tap on it (unless the debug autoplay presses it) leads to the start screen.
		/// </summary>
		private void Begin(params string[] lines)
		{
			// Earlier tests and the constructor's own Begin leave objects and store state behind
			// in static places, so both are cleared before each start.
			GameObject.DestroyAll();
			AppStore.Reset();
			string file = System.IO.Path.GetTempFileName();
			// Copies the shipped settings into a temp file and appends the given lines after them,
			// so each test changes only the keys it names.
			System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(GameStart.settingsFile) + "\n" + string.Join("\n", lines));
			string shipped = GameStart.settingsFile;
			GameStart.settingsFile = file;
			// The phone is installed before the component exists, so every native call the start
			// makes goes to this.phone and shows in its Received and Plugins.
			IosNative.Install(this.phone);
			this.start = new GameObject("Main").AddComponent<GameStart>();
			this.start.engine = this.engine;
			this.start.assets = new Assets(this.engine);
			this.Frames(6);
			// The shipped path is put back only after the six frames, so the start component has
			// to read its settings within those frames; any later read gets the shipped file.
			GameStart.settingsFile = shipped;
			// In debug mode the start push presses itself, so no tap is needed and the screens are
			// not checked here.
			if (!DebugMode.enabled)
			{
				Assert.True(this.Main().startPushPanelInstance.visible && !this.Main().startScreenInstance.visible);
				this.Tap(this.Main().startPushPanelInstance.page.main.bg);
				this.Frames(10);
				Assert.True(this.Main().startScreenInstance.visible && !this.Main().startPushPanelInstance.visible);
			}
		}

		/// <summary>Opens the shop and taps its first item; gives the title of the result popup.</summary>
		private string BuyFirstItem()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			ShopScreen.Page shop = this.Main().shopPanelInstance.page;
			this.Tap(shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager().GetChild(0));
			Assert.True(shop.main.buyResultPopup.visible);
			return shop.texts.Get(ZPB.A(20996));
		}

		/// <summary>An address on this machine where nothing listens.</summary>
		private static int FreePort()
		{
			// Port 0 lets the system pick a free port. The listener is stopped at once so that
			// nothing is listening on it.
			System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			probe.Start();
			int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Each frame advances 0.05 s, so 20 frames are one second.
				PlayerLoop.Frame(0.05f);
			}
		}

		private void Tap(Element element, int frames = 10)
		{
			// Taps the centre of the element's rectangle. The false call is the one that handlers
			// answer; the true call returns false in the UI tests.
			float x = element.rect.position.x + element.rect.size.width / 2f;
			float y = element.rect.position.y + element.rect.size.height / 2f;
			this.start.root.Touch(x, y, false);
			this.start.root.Touch(x, y, true);
			// Ten frames are 0.5 s of game time, enough for the tested panels to finish appearing.
			this.Frames(frames);
		}

		private GameRoot Main()
		{
			return this.start.game.GetPage().main;
		}

		[Fact]
		public void Start_ConnectsBridgeBillingScreensAndWorld()
		{
			// The store is asked with the check address and the player, and its typed answer reaches the bridge billing.
			CommoditySetup init = (CommoditySetup)this.phone.Received.First((message) => message is CommoditySetup);
			Assert.Equal(new[] { "http://127.0.0.1:8765/check", "Player", "default" }, new[] { init.transactionCheckUrl, init.extra1, init.extra2 });
			Assert.Contains("ShopController: product costume1 2.99" + ZPB.A(42716), this.log);
			Assert.Contains(this.phone.Received, (message) => message is StartupPing);
			Assert.Contains(this.engine.scene.drawn, (drawn) => drawn.mesh.name == ZPB.A(25507));
			// A listener taken off the bridge hears no more.
			int heard = this.log.Count;
			this.start.bridge.RemoveListener(typeof(TransactionCheckResult), (BridgeListener)this.start.billing);
			TransactionCheckResult check = new TransactionCheckResult();
			this.phone.Answer(check);
			Assert.Equal(heard, this.log.Count);
		}

		[Fact]
		public void Ios_TheBridgeCarriesThePurchaseBothWaysAndFreeCoinsShowsTheIosPanel()
		{
			this.Begin("bridge=ios");
			Assert.Equal("Purchase failed: " + ZPB.A(43773), this.BuyFirstItem());
			Assert.Contains(this.phone.Received, (message) => message is PurchaseRequest);
			Assert.True(this.Main().freeCoinsPanelInstance.page.main.freeCoinsScreen.freeCoinsPanel.contentPanelIOS.visible);
		}

		[Fact]
		public void Editor_TheChannelsCommandsReachThePluginBilling()
		{
			this.Begin("bridge=editor", "billing=plugin");
			System.IO.MemoryStream request = new System.IO.MemoryStream();
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(request);
			// BinaryWriter writes a string as a length prefix plus UTF-8 bytes and an int as four
			// little-endian bytes. The request is therefore a command string, a count of 4, then
			// exactly four strings.
			writer.Write(ZPB.A(43894));
			writer.Write(4);
			foreach (string value in new[] { ZPB.A(44000), "energy5", "0.49 EUR", "0.49" })
			{
				writer.Write(value);
			}
			this.start.channel.Send(new ChannelRequest(request.ToArray()));
			Assert.Equal("ShopController: product energy5 0.49 EUR", this.log.Last());
		}

		private static string Text(Element label)
		{
			return ((TextVisual)label.elementVisual).GetShownText(label);
		}

		[Fact]
		public void Ranking_OpensInTheStartScreensPlaceWithThePlayersEntryScrollsAndGoesBack()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.rankingButton);
			Assert.True(this.Main().rankingScreenInstance.visible);
			Element entry = this.Main().rankingScreenInstance.page.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.GetManager().GetChild(0).GetManager().GetChild(0);
			Assert.Equal(new[] { "1", "Player", "0" }, new[] { ((ThreeLabelVisual)entry.elementVisual).GetLabelText(0), ((ThreeLabelVisual)entry.elementVisual).GetLabelText(1), ((ThreeLabelVisual)entry.elementVisual).GetLabelText(2) });
			Assert.False(this.Main().startScreenInstance.visible || this.Main().hubScreen.menuBarInstance.page.main.shopButton.visible);
			RankingRoot ranking = this.Main().rankingScreenInstance.page.main;
			Element firstRow = ranking.rankingScreen.sheet.scoreListClipper.scoreListScroller.GetManager().GetChild(0);
			float top = firstRow.rect.position.y;
			this.Tap(ranking.rankingScreen.sheet.GetManager().GetChild(1));
			// Each tap on the sheet's second child scrolls the rows up by 50.
			Assert.Equal(top - 50f, firstRow.rect.position.y);
			this.Tap(ranking.backButton);
			Assert.False(this.Main().rankingScreenInstance.visible);
			Assert.True(this.Main().startScreenInstance.visible && this.Main().hubScreen.menuBarInstance.page.main.shopButton.visible);
			// Leaves after only one frame, before the ranking screen has settled; Back must still
			// bring the menu back.
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.rankingButton, 1);
			this.Tap(ranking.backButton);
			Assert.True(this.Main().hubScreen.menuBarInstance.page.main.shopButton.visible);
		}

		[Fact]
		public void Shop_TabThenItem_BuysThroughTheStoreWhichAnswersUnpaid()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			ShopScreen.Page shop = this.Main().shopPanelInstance.page;
			Assert.True(this.Main().shopPanelInstance.visible);
			Assert.False(this.Main().startScreenInstance.visible);
			ShopItemsBackground list = shop.main.shopPanel.shopItemsList.itemsBg;
			Assert.Equal("energy5 0.49", Text(list.itemsContainer.GetManager().GetChild(0).GetManager().GetChild(1)));
			Assert.Equal("1", Text(shop.main.shopPanel.thumbsPanel.costumesButton.affordableCostumesIcon.GetManager().GetChild(0)));
			// The third and then the fourth thumb are tapped, which leaves the GEMS category
			// selected.
			this.Tap(shop.main.shopPanel.thumbsPanel.GetManager().GetChild(2));
			this.Tap(shop.main.shopPanel.thumbsPanel.GetManager().GetChild(3));
			Assert.Equal(DisplayableShopItemCategory.GEMS, list.category);
			this.Tap(list.itemsContainer.GetManager().GetChild(0));
			Assert.Contains(this.phone.Received, (message) => message is PurchaseRequest && ((PurchaseRequest)message).requestedProductId == "gems50");
			Assert.True(shop.main.buyResultPopup.visible);
			Assert.StartsWith("Purchase failed", shop.texts.Get(ZPB.A(20996)));
		}

		[Fact]
		public void Shop_PaidCostumeIsConfirmedByTheGameServerOverHttpAndChangesThePlayer()
		{
			lock (typeof(GameServer))
			{
				if (!serverListening)
				{
					GameServer.Listen(this.start.settings["serverUrl"]);
					serverListening = true;
				}
			}
			// AppStore.Pays is static. The finally block puts it and GameServer.Confirms back so
			// later tests start unpaid and unconfirmed.
			AppStore.Pays = true;
			try
			{
				this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
				ShopScreen.Page shop = this.Main().shopPanelInstance.page;
				this.Tap(shop.main.shopPanel.thumbsPanel.costumesButton);
				Element costume = shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager().GetChild(0);
				this.Tap(costume);
				// Paid, but the game server does not confirm it.
				Assert.Equal("Purchase failed: " + ZPB.A(42867), shop.texts.Get(ZPB.A(20996)));
				this.Tap(shop.main.buyResultPopup.closeButton);
				GameServer.Confirms = true;
				this.Tap(costume);
				Assert.Equal("Purchased", shop.texts.Get(ZPB.A(20996)));
				// The costume changes the player's model: its id is the model name, the digit the variant.
				Assert.Equal(new[] { "costume" + ZPB.A(25449), " variant 1" }, new[] { this.engine.scene.models.Last().name, this.engine.scene.models.Last().variant });
			}
			finally
			{
				AppStore.Reset();
				GameServer.Confirms = false;
			}
		}

		[Fact]
		public void PluginBilling_InitialisesOnceAndATappedItemIsInFlightUntilTheUnpaidAnswer()
		{
			this.Begin("billing=plugin");
			// A second Init with another address changes nothing. The plugin log holds only the
			// first address and a single initialise call.
			this.start.billing.Init("https://other", new System.Collections.Generic.List<BillingProduct>(), "", "");
			Assert.Equal(new[] { "setTransactionCheckServiceURL(http://127.0.0.1:8765/check" + ZPB.A(43788) + ")", "initializeInAppPurchaseService()" }, this.phone.Plugins.Where((call) => call.StartsWith("setTrans") || call.StartsWith("init")));
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			ShopScreen.Page shop = this.Main().shopPanelInstance.page;
			Element row = shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager().GetChild(0);
			float x = row.rect.position.x + 10f;
			float y = row.rect.position.y + 10f;
			// Two presses with no frame between them: only one purchaseProduct call may reach the
			// plugin.
			this.start.root.Touch(x, y, false);
			this.start.root.Touch(x, y, false);
			Assert.Equal("purchaseProduct(energy5)", Assert.Single(this.phone.Plugins, (call) => call.StartsWith("purchase")));
			// A purchase asked for while one is in flight is refused.
			this.start.billing.Buy("coins100");
			// The refusal shows at once. The store's unpaid answer for energy5 replaces it only
			// after the next frame.
			Assert.Equal("Purchase failed: " + ZPB.A(43847), shop.texts.Get(ZPB.A(20996)));
			this.Frames(1);
			Assert.Equal("Purchase failed: payment declined for energy5", shop.texts.Get(ZPB.A(20996)));
			this.Tap(shop.main.buyResultPopup.closeButton);
			AppStore.Pays = true;
			this.Tap(shop.main.shopPanel.thumbsPanel.GetManager().GetChild(2));
			this.Tap(shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager().GetChild(0));
			Assert.Equal("Purchased", shop.texts.Get(ZPB.A(20996)));
			// The coins item grants its amount, which the shop's coins figure shows.
			Assert.Equal("100", Text(shop.main.shopPanel.GetManager().GetChild(2)));
		}

		[Fact]
		public void NoBilling_ATappedItemFails()
		{
			this.Begin("billing=none");
			Assert.Contains("ShopController: store not available: " + ZPB.A(42666), this.log);
			Assert.Equal("Purchase failed: " + ZPB.A(42687), this.BuyFirstItem());
			Assert.DoesNotContain(this.phone.Received, (message) => message is PurchaseRequest);
		}

		[Fact]
		public void PaidPurchaseWithNoServerListeningEndsInTheFailurePopup()
		{
			this.Begin("serverUrl=http://127.0.0.1:" + FreePort() + "/");
			AppStore.Pays = true;
			this.AssertUnreadable(this.BuyFirstItem());
		}

		/// <summary>The popup shows the failure that the server's client reported as a request that could not be made or read.</summary>
		private void AssertUnreadable(string popup)
		{
			Assert.StartsWith("Purchase failed: ", popup);
			// The log line is a fixed prefix followed by the same reason the popup shows.
			Assert.Contains(ZPB.A(42719) + popup.Substring("Purchase failed: ".Length), this.log);
		}

		[Fact]
		public void PaidPurchaseAnsweredWithAnErrorStatusOrAnUnreadableReplyEndsInTheFailurePopup()
		{
			string url = "http://127.0.0.1:" + FreePort() + "/";
			System.Net.HttpListener server = new System.Net.HttpListener();
			server.Prefixes.Add(url);
			server.Start();
			// An error status, a reply shorter than a status, and a status whose message has a bad length prefix.
			byte[][] replies = { null, new byte[2], new byte[] { 1, 0, 0, 0, 255, 255, 255, 255, 255 } };
			System.Threading.Tasks.Task.Run(() =>
			{
				foreach (byte[] reply in replies)
				{
					System.Net.HttpListenerResponse response = server.GetContext().Response;
					if (reply == null)
					{
						response.StatusCode = 503;
					}
					else
					{
						response.OutputStream.Write(reply, 0, reply.Length);
					}
					response.Close();
				}
			});
			try
			{
				this.Begin("serverUrl=" + url);
				AppStore.Pays = true;
				Assert.Contains("503", this.BuyFirstItem());
				ShopScreen.Page shop = this.Main().shopPanelInstance.page;
				// The second and third buys get the short reply and the bad length prefix, and
				// both must be reported as unreadable.
				for (int i = 0; i < 2; i++)
				{
					this.Tap(shop.main.buyResultPopup.closeButton);
					this.Tap(shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager().GetChild(0));
					this.AssertUnreadable(shop.texts.Get(ZPB.A(20996)));
				}
			}
			finally
			{
				server.Close();
			}
		}

		[Fact]
		public void FreeCoins_ShowsItsContentWhoseButtonsReachTheControllersAndFriendAddingShowsTheName()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.freeCoinsButton);
			Assert.False(this.Main().startScreenInstance.visible);
			FreeCoinsContentPanel content = this.Main().freeCoinsPanelInstance.page.main.freeCoinsScreen.freeCoinsPanel.contentPanel;
			Assert.True(content.visible && content.missionsGroup.visible);
			Assert.False(content.missionsNoNetworkGroup.visible || this.Main().freeCoinsPanelInstance.page.main.freeCoinsScreen.freeCoinsPanel.contentPanelIOS.visible);
			MessagePanel message = this.Main().messagePanelInstance.page.main.messagePanel.panel;
			foreach (Element button in new Element[] { content.addFriendGroup.addFriendButton, content.likeFacebookGroup.facebookButtonInstance.page.main.facebookButton.facebookLogo })
			{
				this.Tap(button);
				Assert.True(this.Main().messagePanelInstance.visible);
				Assert.Equal(FacebookButtonController.SignInRefused, Text(message.GetManager().GetChild(1)));
				this.Tap(message.okButton);
				Assert.False(this.Main().messagePanelInstance.visible);
				Assert.True(this.Main().freeCoinsPanelInstance.visible);
			}
			this.Tap(content.missionsGroup.addFriendButton);
			this.start.root.Text("Ann");
			this.Frames(1);
			FriendAddingResultPopup popup = this.Main().friendAddingPanelInstance.page.main.friendAddingResultPopup;
			Assert.Equal("Ann", Text(popup.GetManager().GetChild(0)));
			this.Tap(popup.okButton);
			Assert.False(popup.visible);
			this.Tap(this.Main().friendAddingPanelInstance.page.main.friendAddingScreen.panel.backButton);
			Assert.True(this.Main().startScreenInstance.visible && !this.Main().friendAddingPanelInstance.visible);
		}

		[Fact]
		public void BackAndPlayButtons_LeaveFreeCoinsAndShop()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.freeCoinsButton);
			Assert.True(this.Main().freeCoinsPanelInstance.visible);
			this.Tap(this.Main().freeCoinsPanelInstance.page.main.freeCoinsScreen.freeCoinsPanel.backButton);
			this.Frames(10);
			Assert.False(this.Main().freeCoinsPanelInstance.visible);
			this.Tap(this.Main().startScreenInstance.page.main.startScreen.resumeButton);
			Assert.False(this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			this.Tap(this.Main().shopPanelInstance.page.main.backButton);
			this.Frames(10);
			Assert.False(this.Main().shopPanelInstance.visible);
			Assert.True(this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			this.Tap(this.Main().shopPanelInstance.page.main.playButton);
			this.Frames(10);
			Assert.False(this.Main().shopPanelInstance.visible || this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.shopButton);
			Assert.True(this.Main().shopPanelInstance.visible);
		}

		private PlayerState Player()
		{
			return this.start.state.GetPlayer();
		}

		private Model PlayerModel()
		{
			return this.engine.scene.models.Last();
		}

		private void Resume()
		{
			this.Tap(this.Main().startScreenInstance.page.main.startScreen.resumeButton);
		}

		/// <summary>Runs frames until the level success shows (at most 10 s), then taps its next-level button.</summary>
		private void FinishLevel()
		{
			// 200 frames of 0.05 s cap the wait at 10 s.
			for (int i = 0; i < 200 && !this.Main().successPanelInstance.visible; i++)
			{
				this.Frames(1);
			}
			// When the success panel shows, the player's model is back at x = 0.
			Assert.Equal(0f, this.PlayerModel().placement.position.x);
			this.Frames(10);
			this.Tap(this.Main().successPanelInstance.page.main.levelSuccessScreen.levelSuccessPanel.nextLevelButton);
			Assert.True(this.Main().levelUpScreenInstance.visible);
		}

		[Fact]
		public void Run_ResumeRunsAlongTheTrackWithTheWorldFollowingToTheZoomShotAndTheLevelSuccess()
		{
			Mesh board = this.engine.scene.drawn.First((drawn) => drawn.mesh.name == ZPB.A(25507)).mesh;
			int uploads = board.uvUploads;
			// Before Resume, the player's model is out of view.
			Assert.EndsWith("out of view", this.engine.scene.Describe().Split('\n').Last((line) => line.StartsWith("model")).Trim());
			this.Resume();
			// Resume costs one energy.
			Assert.Equal(HubController.Full - 1, this.start.hub.energy);
			Assert.False(this.Main().startScreenInstance.visible);
			this.Frames(10);
			Assert.Contains("on screen", this.engine.scene.Describe().Split('\n').Last((line) => line.StartsWith("model")));
			// After 10 frames (0.5 s), progress is between rows 1.5 and 2.5. After 100 more frames
			// it reaches row 11, where the level ends.
			Assert.InRange(this.Player().GetProgress().y, 1.5f, 2.5f);
			this.Frames(100);
			Assert.True(board.uvUploads > uploads);
			Assert.Equal(11f, this.Player().GetProgress().y);
			Assert.True(this.Main().successPanelInstance.visible);
			Assert.Equal(1, this.start.hub.levels);
			Assert.NotEqual(0f, this.PlayerModel().placement.position.x);
		}

		[Fact]
		public void Run_PausesUnderAPanelAndGoesOnWithoutAnotherEnergy()
		{
			this.Resume();
			this.Tap(this.Main().hubScreen.menuBarInstance.page.main.rankingButton);
			// A panel opened over the run freezes the progress, while the camera's z keeps
			// falling.
			float row = this.Player().GetProgress().y;
			float far = this.engine.scene.camera.GetPosition().z;
			this.Frames(20);
			Assert.Equal(row, this.Player().GetProgress().y);
			Assert.True(this.engine.scene.camera.GetPosition().z < far);
			this.Tap(this.Main().rankingScreenInstance.page.main.backButton);
			// Resuming a paused run does not cost a second energy.
			this.Resume();
			Assert.Equal(HubController.Full - 1, this.start.hub.energy);
			Assert.True(this.Player().GetProgress().y > row);
		}

		[Fact]
		public void Levels_SuccessLevelUpAndTheRatingOnlyOnceThenTheStartScreen()
		{
			// runSpeed=22 sets the start speed, and the speed upgrade adds one SpeedStep to it.
			this.Begin("runSpeed=22");
			this.Resume();
			this.FinishLevel();
			this.Tap(this.Main().levelUpScreenInstance.page.main.levelUpScreen.levelUpPanel.upgradeButtonBar.speedUpgradeButton.page.main.upgradeButton.icon);
			Assert.Equal(22f + GameplayState.SpeedStep, this.start.state.speed);
			Assert.True(this.Main().applicationRatingScreenInstance.visible);
			this.Tap(this.Main().applicationRatingScreenInstance.page.main.applicationRatingScreen.panel.neverButton);
			this.Frames(10);
			Assert.True(this.Main().startScreenInstance.visible);
			this.Resume();
			// The second level costs another energy. The energy upgrade then gives one back, for
			// Full - 1.
			Assert.Equal(HubController.Full - 2, this.start.hub.energy);
			this.FinishLevel();
			this.Tap(this.Main().levelUpScreenInstance.page.main.levelUpScreen.levelUpPanel.upgradeButtonBar.energyUpgradeButton.page.main.upgradeButton.icon);
			this.Frames(10);
			Assert.Equal(HubController.Full - 1, this.start.hub.energy);
			// The rating screen follows only the first level-up.
			Assert.False(this.Main().applicationRatingScreenInstance.visible);
			Assert.True(this.Main().startScreenInstance.visible);
		}

		[Fact]
		public void Debug_PanelsPressTheirOwnButtonsOverTheCannotPlayPanelsEnvelopeAndCloseAndTheRefillButtonShows()
		{
			// Closed at once, the message over the cannot-play panel gives back the menu it was hiding.
			this.start.hub.energy = 0;
			this.Resume();
			this.Tap(this.Main().cannotPlayScreenInstance.page.main.fbLoginEnvelope, 1);
			this.Tap(this.Main().messagePanelInstance.page.main.messagePanel.panel.okButton);
			Assert.True(this.Main().hubScreen.menuBarInstance.page.main.shopButton.visible);
			this.Begin("debug=true");
			this.start.hub.energy = 0;
			this.Frames(30);
			// The start push pressed itself away and the start screen's Resume, with no energy, gave the cannot-play panel.
			Assert.False(this.Main().startPushPanelInstance.visible);
			Assert.True(this.Main().cannotPlayScreenInstance.visible);
			// The envelope's message shows over the panel and presses its own OK; the panel's menu comes back.
			this.Tap(this.Main().cannotPlayScreenInstance.page.main.fbLoginEnvelope);
			this.Frames(10);
			Assert.Equal(FacebookButtonController.SignInRefused, this.Main().messagePanelInstance.page.texts.Get("message"));
			Assert.False(this.Main().messagePanelInstance.visible);
			Assert.True(this.Main().cannotPlayScreenInstance.visible);
			Assert.True(this.Main().hubScreen.menuBarInstance.page.main.shopButton.visible);
			this.Tap(this.Main().cannotPlayScreenInstance.page.main.mainPage.closeButtonZone);
			Assert.True(this.Main().hubScreen.refillEnergyButton.visible);
			// A single press 5 px inside the button's corner is enough to refill.
			this.start.root.Touch(this.Main().hubScreen.refillEnergyButton.rect.position.x + 5f, this.Main().hubScreen.refillEnergyButton.rect.position.y + 5f, false);
			Assert.Equal(HubController.Full, this.start.hub.energy);
			// Resume, then the level success, level-up and rating press themselves on.
			this.Frames(60);
			Assert.True(this.start.hub.levels >= 2);
		}

		[Fact]
		public void SpeedPage_TapAndKeyFlapDuringARunAndTheSlowDownKeyDropsTheSpeed()
		{
			this.start.root.Key(InputKey.O);
			Assert.False(this.Player().raised);
			this.Resume();
			Rotation level = this.PlayerModel().placement.rotation;
			// A touch anywhere during the run raises the player, and 11 frames (0.55 s) later the
			// player is down again.
			this.start.root.Touch(100f, 100f, false);
			Assert.True(this.Player().raised);
			this.Frames(5);
			Assert.NotEqual(level, this.PlayerModel().placement.rotation);
			this.Frames(6);
			Assert.False(this.Player().raised);
			this.start.root.Key(InputKey.O);
			Assert.True(this.Player().raised);
			// From the shipped speed, four presses bring the speed down to exactly one SpeedStep.
			this.start.root.Key(InputKey.E);
			this.start.root.Key(InputKey.E);
			this.start.root.Key(InputKey.E);
			this.start.root.Key(InputKey.E);
			Assert.Equal(GameplayState.SpeedStep, this.start.state.speed);
		}
	}
}
