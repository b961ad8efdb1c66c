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
	public class StartTests
	{
		private readonly AndroidPhone phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);

		private readonly Engine engine = new Engine(new RK(800f, 480f));

		private GameStart start;

		private static bool serverListening;

		public StartTests()
		{
			GameObject.DestroyAll();
			AppStore.Reset();
			BX.anz = false;
			this.start = new GameObject("Main").AddComponent<GameStart>();
			this.start.engine = this.engine;
			this.start.assets = new Assets(this.engine);
			this.Frames(6);
		}

		/// <summary>Starts the program again with the shipped settings and these lines after them.</summary>
		private void Begin(params string[] lines)
		{
			GameObject.DestroyAll();
			string file = System.IO.Path.GetTempFileName();
			System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(GameStart.settingsFile) + "\n" + string.Join("\n", lines));
			string shipped = GameStart.settingsFile;
			GameStart.settingsFile = file;
			IosNative.Install(this.phone);
			this.start = new GameObject("Main").AddComponent<GameStart>();
			this.start.engine = this.engine;
			this.start.assets = new Assets(this.engine);
			this.Frames(6);
			GameStart.settingsFile = shipped;
		}

		/// <summary>Opens the shop and taps its first item; gives the title of the result popup.</summary>
		private string BuyFirstItem()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
			HU.GU shop = this.Main().shopPanelInstance.A;
			this.Tap(shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.IK().E(0));
			Assert.True(shop.main.buyResultPopup.visible);
			return shop.no.B(ZPB.A(20996));
		}

		/// <summary>An address on this machine where nothing listens.</summary>
		private static int FreePort()
		{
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
				PlayerLoop.Frame(0.05f);
			}
		}

		private void Tap(SI element)
		{
			float x = element.rect.mk.av + element.rect.ml.A / 2f;
			float y = element.rect.mk.aw + element.rect.ml.B / 2f;
			this.start.root.Touch(x, y, false);
			this.start.root.Touch(x, y, true);
			this.Frames(10);
		}

		private BQ Main()
		{
			return this.start.game.IK().main;
		}

		[Fact]
		public void Start_ConnectsBridgeBillingScreensAndWorld()
		{
			Assert.Contains(this.phone.Received, (message) => message is BOB);
			Assert.Contains(this.phone.Received, (message) => message is UNB);
			Assert.True(this.Main().startScreenInstance.visible);
			Assert.False(this.Main().shopPanelInstance.visible);
			Assert.Contains(this.engine.scene.drawn, (drawn) => drawn.mesh.name == ZPB.A(25507));
			Assert.Equal(5, this.start.shop.XH().Count);
		}

		private static string Text(SI label)
		{
			return ((DL)label.elementVisual).A(label);
		}

		[Fact]
		public void Ranking_OpensInTheStartScreensPlaceScrollsAndGoesBack()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.rankingButton);
			Assert.True(this.Main().rankingScreenInstance.visible);
			Assert.False(this.Main().startScreenInstance.visible || this.Main().hubScreen.menuBarInstance.A.main.shopButton.visible);
			RankingRoot ranking = this.Main().rankingScreenInstance.A.main;
			SI firstRow = ranking.rankingScreen.sheet.scoreListClipper.scoreListScroller.IK().E(0);
			float top = firstRow.rect.mk.aw;
			this.Tap(ranking.rankingScreen.sheet.IK().E(1));
			Assert.Equal(top - 50f, firstRow.rect.mk.aw);
			this.Tap(ranking.backButton);
			Assert.False(this.Main().rankingScreenInstance.visible);
			Assert.True(this.Main().startScreenInstance.visible && this.Main().hubScreen.menuBarInstance.A.main.shopButton.visible);
		}

		[Fact]
		public void Shop_TabThenItem_BuysThroughTheStoreWhichAnswersUnpaid()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
			HU.GU shop = this.Main().shopPanelInstance.A;
			Assert.True(this.Main().shopPanelInstance.visible);
			Assert.False(this.Main().startScreenInstance.visible);
			ShopItemsBackground list = shop.main.shopPanel.shopItemsList.itemsBg;
			Assert.Equal("energy5 0.49", Text(list.itemsContainer.IK().E(0).IK().E(1)));
			Assert.Equal("1", Text(shop.main.shopPanel.thumbsPanel.costumesButton.affordableCostumesIcon.IK().E(0)));
			this.Tap(shop.main.shopPanel.thumbsPanel.IK().E(2));
			this.Tap(shop.main.shopPanel.thumbsPanel.IK().E(3));
			Assert.Equal(DisplayableShopItemCategory.GEMS, list.category);
			this.Tap(list.itemsContainer.IK().E(0));
			Assert.Contains(this.phone.Received, (message) => message is DOB && ((DOB)message).bzs == "gems50");
			Assert.True(shop.main.buyResultPopup.visible);
			Assert.StartsWith("Purchase failed", shop.no.B(ZPB.A(20996)));
		}

		[Fact]
		public void Shop_PaidPurchaseIsConfirmedByTheGameServerOverHttp()
		{
			lock (typeof(GameServer))
			{
				if (!serverListening)
				{
					GameServer.Listen(this.start.settings["serverUrl"]);
					serverListening = true;
				}
			}
			AppStore.Pays = true;
			GameServer.Confirms = true;
			try
			{
				this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
				HU.GU shop = this.Main().shopPanelInstance.A;
				this.Tap(shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer.IK().E(0));
				Assert.Equal("Purchased", shop.no.B(ZPB.A(20996)));
			}
			finally
			{
				AppStore.Reset();
				GameServer.Confirms = false;
			}
		}

		[Fact]
		public void P1_PluginBilling_ATappedItemReachesThePluginAndTheUnpaidAnswerShowsTheFailure()
		{
			this.Begin("billing=plugin");
			Assert.Contains("initializeInAppPurchaseService()", this.phone.Plugins);
			Assert.Equal("Purchase failed: payment declined for energy5", this.BuyFirstItem());
			Assert.Equal("purchaseProduct(energy5)", this.phone.Plugins.Last());
		}

		[Fact]
		public void P5_NoBilling_ATappedItemFails()
		{
			this.Begin("billing=none");
			Assert.Equal("Purchase failed: " + ZPB.A(42687), this.BuyFirstItem());
			Assert.DoesNotContain(this.phone.Received, (message) => message is DOB);
		}

		[Fact]
		public void P3_PaidPurchaseWithNoServerListeningEndsInTheFailurePopup()
		{
			this.Begin("serverUrl=http://127.0.0.1:" + FreePort() + "/");
			AppStore.Pays = true;
			Assert.StartsWith("Purchase failed: ", this.BuyFirstItem());
		}

		[Fact]
		public void P3_PaidPurchaseAnsweredWithAnErrorStatusEndsInTheFailurePopup()
		{
			string url = "http://127.0.0.1:" + FreePort() + "/";
			System.Net.HttpListener server = new System.Net.HttpListener();
			server.Prefixes.Add(url);
			server.Start();
			server.BeginGetContext((result) =>
			{
				System.Net.HttpListenerResponse response = server.EndGetContext(result).Response;
				response.StatusCode = 503;
				response.Close();
			}, null);
			try
			{
				this.Begin("serverUrl=" + url);
				AppStore.Pays = true;
				Assert.Contains("503", this.BuyFirstItem());
			}
			finally
			{
				server.Close();
			}
		}

		[Fact]
		public void FreeCoins_ShowsItsContentWhoseButtonsReachTheControllersAndFriendAddingShowsTheName()
		{
			System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();
			Application.LogCallback record = (text, stack, type) => log.Add(text);
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.freeCoinsButton);
			Assert.False(this.Main().startScreenInstance.visible);
			HO content = this.Main().freeCoinsPanelInstance.A.main.freeCoinsScreen.freeCoinsPanel.contentPanel;
			Assert.True(content.visible && content.missionsGroup.visible);
			Assert.False(content.missionsNoNetworkGroup.visible || this.Main().freeCoinsPanelInstance.A.main.freeCoinsScreen.freeCoinsPanel.contentPanelIOS.visible);
			Application.logMessageReceived += record;
			try
			{
				this.Tap(content.addFriendGroup.addFriendButton);
				this.Tap(content.likeFacebookGroup.facebookButtonInstance.A.main.facebookButton.facebookLogo);
			}
			finally
			{
				Application.logMessageReceived -= record;
			}
			Assert.Equal(new[] { "FreeCoinsController: Facebook sign-in is not available", "FacebookButtonController: Facebook sign-in is not available" }, log);
			this.Tap(content.missionsGroup.addFriendButton);
			this.start.root.Text("Ann");
			this.Frames(1);
			AP popup = this.Main().friendAddingPanelInstance.A.main.friendAddingResultPopup;
			Assert.Equal("Ann", Text(popup.IK().E(0)));
			this.Tap(popup.okButton);
			Assert.False(popup.visible);
		}

		[Fact]
		public void BackAndPlayButtons_LeaveFreeCoinsAndShop()
		{
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.freeCoinsButton);
			Assert.True(this.Main().freeCoinsPanelInstance.visible);
			this.Tap(this.Main().freeCoinsPanelInstance.A.main.freeCoinsScreen.freeCoinsPanel.backButton);
			this.Frames(10);
			Assert.False(this.Main().freeCoinsPanelInstance.visible);
			this.Tap(this.Main().startScreenInstance.A.main.startScreen.resumeButton);
			Assert.False(this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
			this.Tap(this.Main().shopPanelInstance.A.main.backButton);
			this.Frames(10);
			Assert.False(this.Main().shopPanelInstance.visible);
			Assert.True(this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
			this.Tap(this.Main().shopPanelInstance.A.main.playButton);
			this.Frames(10);
			Assert.False(this.Main().shopPanelInstance.visible || this.Main().startScreenInstance.visible);
			this.Tap(this.Main().hubScreen.menuBarInstance.A.main.shopButton);
			Assert.True(this.Main().shopPanelInstance.visible);
		}

		[Fact]
		public void SpeedPage_TakesTheTapsAndKeysTheGamePageLeaves()
		{
			System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();
			Application.LogCallback record = (text, stack, type) => log.Add(text);
			Application.logMessageReceived += record;
			try
			{
				this.start.root.Touch(100f, 100f, false);
				this.start.root.Key(YD.O);
				this.start.root.Key(YD.E);
			}
			finally
			{
				Application.logMessageReceived -= record;
			}
			Assert.Equal(new[] { "HubController: flap", "HubController: flap", "HubController: slow down" }, log);
		}
	}
}
