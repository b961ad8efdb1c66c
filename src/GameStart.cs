using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using rocketBird.ingame.states.hub.shop;
using UnityEngine;

namespace A
{
	/// <summary>
	/// The start: the component the host puts on the first scene's object. Start creates the
	/// services, the screens and the world view and connects them in the order each constructor
	/// needs; Update advances the clock, the world and the screens every frame.
	/// </summary>
	public sealed class GameStart : MonoBehaviour
	{
		/// <summary>The settings file, shipped beside the program.</summary>
		public static string settingsFile = Path.Combine(AppContext.BaseDirectory, "settings.txt");

		/// <summary>How long a game-server request may take before it counts as failed.</summary>
		private const int ServerTimeoutSeconds = 5;

		public Dictionary<string, string> settings;

		public PlatformBridge platform;

		public MessageBridge bridge;

		public BillingService billing;

		/// <summary>The engine and its assets, handed in by the host as Unity hands in its own.</summary>
		public GameEngine engine;

		public GameAssets assets;

		public TrackerService trackers;

		public RootContext root;

		public GameScreen game;

		public HubController hub;

		public ShopController shop;

		public SpeedScreen speed;

		public GameplayState state;

		public WorldView world;

		/// <summary>The player's model, which a bought costume changes.</summary>
		public PlayerModelSetting facing;

		public InProcessChannel channel = new InProcessChannel();

		public KeyInput input = new KeyInput();

		public DebugClock clock;

		private DebugSpeedControl speedControl;

		public void Start()
		{
			this.settings = ReadSettings(settingsFile);
			DebugMode.enabled = this.settings["debug"] == "true";
			SpriteCatalogue.SelectEdition(this.settings["edition"]);
			this.platform = this.CreatePlatform(this.settings["bridge"]);
			this.bridge = new MessageBridge(this.platform.GetSender(), this.platform.GetReceiver());
			ServiceLocator.Register<BridgeService>(this.bridge);
			this.ConnectReceiver();
			string serverUrl = this.settings["serverUrl"];
			ServiceLocator.Register<GameServerClient>(new GameServerClient((request) => Post(serverUrl, request)));
			ServiceLocator.Register<NumberFormatService>(new NumberFormatter());
			this.billing = this.CreateBilling(this.settings["billing"]);
			this.trackers = new TrackerService(new TrackerRegistry());
			new GameObject(typeof(StartupPinger).Name).AddComponent<StartupPinger>();
			this.root = this.engine.GetUiRoot();
			this.clock = new DebugClock(new EngineClock());
			this.speedControl = new DebugSpeedControl(this.clock, this.input);
			this.CreateWorld();
			this.CreateScreens();
		}

		public void Update()
		{
			this.speedControl.Poll();
			this.clock.Tick();
			this.hub.Advance(this.clock.GetDelta());
			this.world.Advance(this.clock, true);
			this.speed.Frame(Time.deltaTime);
			this.game.Frame(Time.deltaTime);
		}

		/// <summary>
		/// The game page with every panel, each embedded page handed its controller, the shop
		/// filled and the store asked for its products; the start push shows first.
		/// </summary>
		private void CreateScreens()
		{
			// The speed page lies under the game page: a tap that no button takes goes to it.
			this.speed = SpeedScreen.Create(this.root, InterfaceScreen.Signature.A);
			this.game = GameScreen.Create(this.root, InterfaceScreen.Signature.A);
			GameScreen.Page page = this.game.GetPage();
			page.Setup();
			this.hub = new HubController(page, this.state);
			page.SetController(this.hub);
			GameRoot main = page.main;
			main.hubScreen.menuBarInstance.page.main.playerNameTextFieldInstance.page.texts.Set("playerName", this.settings["playerName"]);
			main.startScreenInstance.page.SetController(this.hub);
			main.levelUpScreenInstance.page.SetModel(this.hub);
			main.cannotPlayScreenInstance.page.SetCloseController(this.hub);
			FacebookButtonController facebook = new FacebookButtonController(this.hub);
			main.cannotPlayScreenInstance.page.SetEnvelopeController(facebook);
			main.applicationRatingScreenInstance.page.SetController(this.hub);
			main.rankingScreenInstance.page.main.backButton.A(this.hub, GameScreen.Page.PanelId.B);
			LevelUpPanel levelUpPanel = main.levelUpScreenInstance.page.main.levelUpScreen.levelUpPanel;
			levelUpPanel.upgradeButtonBar.energyUpgradeButton.page.SetController(this.hub);
			levelUpPanel.upgradeButtonBar.speedUpgradeButton.page.SetController(this.hub.speedUpgrade);
			main.successPanelInstance.page.A(this.hub);
			main.messagePanelInstance.page.A(this.hub);
			main.startPushPanelInstance.page.A(this.hub);
			main.startPushPanelInstance.page.texts.Set("message", "Tap to start");
			FreeCoinsScreen.Page freeCoins = main.freeCoinsPanelInstance.page;
			freeCoins.SetController(new FreeCoinsController(this.hub, page, this.platform is IosBridge));
			freeCoins.main.freeCoinsScreen.freeCoinsPanel.contentPanelIOS.likeFacebookGroup.facebookButtonInstance.page.SetController(facebook);
			freeCoins.main.freeCoinsScreen.freeCoinsPanel.contentPanel.likeFacebookGroup.facebookButtonInstance.page.SetController(facebook);
			FriendAddingScreen.Page friends = main.friendAddingPanelInstance.page;
			friends.SetController(new FriendAddingController(friends));
			friends.main.friendAddingScreen.panel.backButton.A(this.hub, GameScreen.Page.PanelId.I);
			List<DisplayableShopItem> items = new List<DisplayableShopItem>();
			List<BillingProduct> products = new List<BillingProduct>();
			foreach (string entry in this.settings["shopItems"].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] values = entry.Split(':');
				ShopItem item = new ShopItem(values[0], (DisplayableShopItemCategory)Enum.Parse(typeof(DisplayableShopItemCategory), values[1]), float.Parse(values[2], CultureInfo.InvariantCulture), int.Parse(values[3], CultureInfo.InvariantCulture));
				items.Add(item);
				products.Add(new BillingProduct(item.id, this.billing is NativeBilling ? ProductKind.C : ProductKind.B, item.price));
			}
			ShopScreen.Page shopPage = main.shopPanelInstance.page;
			this.shop = new ShopController(this.hub, page, shopPage, this.billing, items, this.facing);
			shopPage.SetController(this.shop);
			shopPage.Refresh();
			this.billing.AddListener(this.shop);
			this.billing.Init(this.settings["checkUrl"], products, this.settings["playerName"], this.settings["edition"]);
			this.speed.GetPage().SetController(this.hub);
			page.ShowPanel(GameScreen.Page.PanelId.K);
		}

		/// <summary>
		/// The world view: the track from its data file, the board with one scenery model per
		/// column, the sky and the player, with the gameplay state attached and started.
		/// </summary>
		private void CreateWorld()
		{
			Track track = Track.Load(Path.Combine(AppContext.BaseDirectory, "data", "track.txt"));
			this.state = new GameplayState(track);
			this.state.speed = float.Parse(this.settings["runSpeed"], CultureInfo.InvariantCulture);
			TileSet tiles = new TileSet(SpriteFrame.Slice(new Vec2(0.5f, 0.5f), 0f), this.assets.CreateSource(new MaterialDescription(this.settings["tiles"])));
			SceneryModel[] scenery = new SceneryModel[track.mapSize.width];
			for (int i = 0; i < scenery.Length; i++)
			{
				scenery[i] = new SceneryModel(this.engine.GetRenderer().GetFactory().Create(this.assets.CreateSource(new MaterialDescription(this.settings["scenery"])), this.settings["scenery"]), new BoundingSphere(new Vec3(0f, 0f, 20f), 20f));
			}
			Board board = new Board(this.engine, tiles, track.tiles, track.mapSize, scenery);
			WorldSettings sky = new WorldSettings();
			sky.skyName = this.settings["skyGradient"];
			sky.textureSet = this.settings["skyTextures"];
			sky.playerName = this.settings["playerName"];
			sky.boardColor = new RgbaColor(1f, 1f, 1f, 1f);
			foreach (string cloud in this.settings["clouds"].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] values = cloud.Split(':');
				CloudSettings item = new CloudSettings();
				item.spriteName = values[0];
				item.x = float.Parse(values[1], CultureInfo.InvariantCulture);
				item.y = float.Parse(values[2], CultureInfo.InvariantCulture);
				item.speed = float.Parse(values[3], CultureInfo.InvariantCulture);
				item.scale = float.Parse(values[4], CultureInfo.InvariantCulture);
				sky.clouds.Add(item);
			}
			this.facing = new PlayerModelSetting(this.settings["playerModel"], 1.5f);
			this.world = new WorldView(this.engine, sky, new BoardInfoList(new BoardInfo(1, 40)), this.facing);
			this.world.Attach(this.state, board);
			this.world.LoadAssets(this.assets);
			this.state.Start();
		}

		/// <summary>The billing service: bridge messages (BridgeBilling), the native plugin (NativeBilling) or none (DisabledBilling).</summary>
		private BillingService CreateBilling(string name)
		{
			switch (name)
			{
			case "plugin":
				return new NativeBilling();
			case "none":
				return new DisabledBilling();
			default:
				return new BridgeBilling(this.bridge);
			}
		}

		private PlatformBridge CreatePlatform(string name)
		{
			switch (name)
			{
			case "ios":
				return new IosBridge();
			case "editor":
				return new EditorBridge(this.channel);
			case "log":
				return new LogBridge();
			default:
				return new AndroidBridge();
			}
		}

		/// <summary>The native side answers through NativeTextReceiver, or through the channel of the editor bridge.</summary>
		private void ConnectReceiver()
		{
			if (this.platform is AndroidBridge)
			{
				NativeReceiver.Create(((AndroidBridge)this.platform).GetTextReceiver());
			}
			else if (this.platform is IosBridge)
			{
				NativeReceiver.Create(((IosBridge)this.platform).GetTextReceiver());
			}
			else if (this.platform is EditorBridge)
			{
				this.channel.SetHandler(((EditorBridge)this.platform).GetRequestHandler());
			}
		}

		/// <summary>
		/// Posts the request; an error status or a failed request throws, for GameServerClient to report.
		/// </summary>
		private static byte[] Post(string url, byte[] body)
		{
			using (HttpClient client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromSeconds(ServerTimeoutSeconds);
				HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
				request.Content = new ByteArrayContent(body);
				HttpResponseMessage response = client.Send(request);
				response.EnsureSuccessStatusCode();
				MemoryStream answer = new MemoryStream();
				response.Content.ReadAsStream().CopyTo(answer);
				return answer.ToArray();
			}
		}

		private static Dictionary<string, string> ReadSettings(string path)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in File.ReadAllLines(path))
			{
				int split = line.IndexOf('=');
				if (split > 0 && !line.StartsWith("#"))
				{
					values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
				}
			}
			return values;
		}
	}
}
