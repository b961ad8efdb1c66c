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

		public ONB platform;

		public KNB bridge;

		public ENB billing;

		/// <summary>The engine and its assets, handed in by the host as Unity hands in its own.</summary>
		public K engine;

		public MKB assets;

		public BNB trackers;

		public RK root;

		public AQ game;

		public HubController hub;

		public ShopController shop;

		public DR speed;

		public QY state;

		public YAB world;

		/// <summary>The player's model, which a bought costume changes.</summary>
		public JGB facing;

		public SC channel = new SC();

		public CE input = new CE();

		public GI clock;

		private KBB speedControl;

		public void Start()
		{
			this.settings = ReadSettings(settingsFile);
			BX.anz = this.settings["debug"] == "true";
			GM.TF(this.settings["edition"]);
			this.platform = this.CreatePlatform(this.settings["bridge"]);
			this.bridge = new KNB(this.platform.A(), this.platform.B());
			UG.B<RNB>(this.bridge);
			this.ConnectReceiver();
			string serverUrl = this.settings["serverUrl"];
			UG.B<DKB>(new DKB((request) => Post(serverUrl, request)));
			UG.B<SIB>(new NumberFormatter());
			this.billing = this.CreateBilling(this.settings["billing"]);
			this.trackers = new BNB(new BG());
			new GameObject(typeof(APB).Name).AddComponent<APB>();
			this.root = this.engine.H();
			this.clock = new GI(new ZOB());
			this.speedControl = new KBB(this.clock, this.input);
			this.CreateWorld();
			this.CreateScreens();
		}

		public void Update()
		{
			this.speedControl.B();
			this.clock.C();
			this.hub.Advance(this.clock.D());
			this.world.Z(this.clock, true);
			this.speed.YC(Time.deltaTime);
			this.game.YC(Time.deltaTime);
		}

		/// <summary>
		/// The game page with every panel, each embedded page handed its controller, the shop
		/// filled and the store asked for its products; the start push shows first.
		/// </summary>
		private void CreateScreens()
		{
			// The speed page lies under the game page: a tap that no button takes goes to it.
			this.speed = DR.IK(this.root, VI.TI.A);
			this.game = AQ.IK(this.root, VI.TI.A);
			AQ.ZP page = this.game.IK();
			page.H();
			this.hub = new HubController(page, this.state);
			page.A(this.hub);
			BQ main = page.main;
			main.hubScreen.menuBarInstance.A.main.playerNameTextFieldInstance.A.no.A("playerName", this.settings["playerName"]);
			main.startScreenInstance.A.A(this.hub);
			main.levelUpScreenInstance.A.A(this.hub);
			main.cannotPlayScreenInstance.A.A((WDB)this.hub);
			FacebookButtonController facebook = new FacebookButtonController(this.hub);
			main.cannotPlayScreenInstance.A.A((VDB)facebook);
			main.applicationRatingScreenInstance.A.A(this.hub);
			main.rankingScreenInstance.A.main.backButton.A(this.hub, AQ.ZP.WP.B);
			XS levelUpPanel = main.levelUpScreenInstance.A.main.levelUpScreen.levelUpPanel;
			levelUpPanel.upgradeButtonBar.energyUpgradeButton.A.A(this.hub);
			levelUpPanel.upgradeButtonBar.speedUpgradeButton.A.A(this.hub.speedUpgrade);
			main.successPanelInstance.A.A(this.hub);
			main.messagePanelInstance.A.A(this.hub);
			main.startPushPanelInstance.A.A(this.hub);
			main.startPushPanelInstance.A.no.A("message", "Tap to start");
			CO.BO freeCoins = main.freeCoinsPanelInstance.A;
			freeCoins.A(new FreeCoinsController(this.hub, page, this.platform is TOB));
			freeCoins.main.freeCoinsScreen.freeCoinsPanel.contentPanelIOS.likeFacebookGroup.facebookButtonInstance.A.A(facebook);
			freeCoins.main.freeCoinsScreen.freeCoinsPanel.contentPanel.likeFacebookGroup.facebookButtonInstance.A.A(facebook);
			WO.VO friends = main.friendAddingPanelInstance.A;
			friends.A(new FriendAddingController(friends));
			friends.main.friendAddingScreen.panel.backButton.A(this.hub, AQ.ZP.WP.I);
			List<HFB> items = new List<HFB>();
			List<NHB> products = new List<NHB>();
			foreach (string entry in this.settings["shopItems"].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] values = entry.Split(':');
				ShopItem item = new ShopItem(values[0], (DisplayableShopItemCategory)Enum.Parse(typeof(DisplayableShopItemCategory), values[1]), float.Parse(values[2], CultureInfo.InvariantCulture), int.Parse(values[3], CultureInfo.InvariantCulture));
				items.Add(item);
				products.Add(new NHB(item.id, this.billing is JNB ? OHB.C : OHB.B, item.price));
			}
			HU.GU shopPage = main.shopPanelInstance.A;
			this.shop = new ShopController(this.hub, page, shopPage, this.billing, items, this.facing);
			shopPage.A(this.shop);
			shopPage.D();
			this.billing.CK(this.shop);
			this.billing.VE(this.settings["checkUrl"], products, this.settings["playerName"], this.settings["edition"]);
			this.speed.IK().A(this.hub);
			page.A(AQ.ZP.WP.K);
		}

		/// <summary>
		/// The world view: the track from its data file, the board with one scenery model per
		/// column, the sky and the player, with the gameplay state attached and started.
		/// </summary>
		private void CreateWorld()
		{
			SY track = SY.A(Path.Combine(AppContext.BaseDirectory, "data", "track.txt"));
			this.state = new QY(track);
			this.state.speed = float.Parse(this.settings["runSpeed"], CultureInfo.InvariantCulture);
			FAB tiles = new FAB(DAB.A(new F(0.5f, 0.5f), 0f), this.assets.A(new VF(this.settings["tiles"])));
			BAB[] scenery = new BAB[track.asy.ata];
			for (int i = 0; i < scenery.Length; i++)
			{
				scenery[i] = new BAB(this.engine.D().GetFactory().Create(this.assets.A(new VF(this.settings["scenery"])), this.settings["scenery"]), new CF(new G(0f, 0f, 20f), 20f));
			}
			CBB board = new CBB(this.engine, tiles, track.tiles, track.asy, scenery);
			FBB sky = new FBB();
			sky.A = this.settings["skyGradient"];
			sky.B = this.settings["skyTextures"];
			sky.C = this.settings["playerName"];
			sky.bal = new NF(1f, 1f, 1f, 1f);
			foreach (string cloud in this.settings["clouds"].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] values = cloud.Split(':');
				GBB item = new GBB();
				item.A = values[0];
				item.bap = float.Parse(values[1], CultureInfo.InvariantCulture);
				item.B = float.Parse(values[2], CultureInfo.InvariantCulture);
				item.C = float.Parse(values[3], CultureInfo.InvariantCulture);
				item.D = float.Parse(values[4], CultureInfo.InvariantCulture);
				sky.bao.Add(item);
			}
			this.facing = new JGB(this.settings["playerModel"], 1.5f);
			this.world = new YAB(this.engine, sky, new DCB(new HCB(1, 40)), this.facing);
			this.world.IK(this.state, board);
			this.world.IK(this.assets);
			this.state.Start();
		}

		/// <summary>The billing service: bridge messages (HNB), the native plugin (JNB) or none (CNB).</summary>
		private ENB CreateBilling(string name)
		{
			switch (name)
			{
			case "plugin":
				return new JNB();
			case "none":
				return new CNB();
			default:
				return new HNB(this.bridge);
			}
		}

		private ONB CreatePlatform(string name)
		{
			switch (name)
			{
			case "ios":
				return new TOB();
			case "editor":
				return new UOB(this.channel);
			case "log":
				return new XOB();
			default:
				return new TNB();
			}
		}

		/// <summary>The native side answers through NNB, or through the channel of the editor bridge.</summary>
		private void ConnectReceiver()
		{
			if (this.platform is TNB)
			{
				NativeReceiver.A(((TNB)this.platform).C());
			}
			else if (this.platform is TOB)
			{
				NativeReceiver.A(((TOB)this.platform).C());
			}
			else if (this.platform is UOB)
			{
				this.channel.A(((UOB)this.platform).C());
			}
		}

		/// <summary>
		/// Posts the request; an error status or a failed request throws, for DKB to report.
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
