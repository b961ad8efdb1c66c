using System;
using System.Collections.Generic;
using System.IO;
using A;
using Phone;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>An outgoing message that OutgoingEnvelope's list does not name.</summary>
	internal sealed class Stray : OutgoingMessage
	{
		/// <summary>
		/// A one-slot array with a null entry is enough; the tests only need a type outside the
		/// envelope's list.
		/// </summary>
		public Type[][] GetAllowedTypes() { return new Type[1][]; }
	}

	/// <summary>
	/// Every test class joins the "global" collection, so xUnit runs them one at a time; they reset
	/// and change static state.
	/// </summary>
	[Collection("global")]
	public sealed class CoreTests : IDisposable
	{
		private readonly AndroidBridge factory = new AndroidBridge();

		private readonly MessageBridge bridge;

		private readonly AndroidPhone phone;

		private readonly ShopScreen.Page shopPage;

		/// <summary>The program's billing listener, on the shop's own page.</summary>
		private readonly ShopController shop;

		private readonly List<string> log = new List<string>();

		/// <summary>
		/// The Android wiring the program uses: MessageBridge over AndroidBridge, the receiver, the phone, the game
		/// server, and the shop's controller that hears the billing services.
		/// </summary>
		public CoreTests()
		{
			// Clears static state left by earlier tests before anything registers with it.
			GameObject.DestroyAll();
			AppStore.Reset();
			GameServer.Confirms = false;
			SpriteCatalogue.SelectEdition(null);
			this.bridge = new MessageBridge(this.factory.GetSender(), this.factory.GetReceiver());
			ServiceLocator.Register<BridgeService>(this.bridge);
			ServiceLocator.Register<GameServerClient>(new GameServerClient(GameServer.Handle));
			NativeReceiver.Create(this.factory.GetTextReceiver());
			this.phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);
			this.shopPage = ShopScreen.Create(new RootContext(800f, 480f), InterfaceScreen.Signature.A).GetPage();
			// The page and an empty item list are all the shop gets; the other arguments are null.
			this.shop = new ShopController(null, null, this.shopPage, null, new List<DisplayableShopItem>(), null);
			this.shopPage.SetController(this.shop);
			// Subscribed last, so nothing logged while wiring up reaches the log the tests
			// compare.
			Application.logMessageReceived += this.Record;
		}

		private void Record(string text, string trace, LogType type)
		{
			this.log.Add(text);
		}

		/// <summary>The title of the shop's result popup: what the billing service last told the shop.</summary>
		private string Popup()
		{
			return this.shopPage.texts.Get(ZPB.A(20996));
		}

		public void Dispose()
		{
			// Unsubscribed first: the event is static, and a handler left on it would keep
			// recording into this disposed instance.
			Application.logMessageReceived -= this.Record;
			AppStore.Reset();
			GameServer.Confirms = false;
			// One test turns debug mode on; the next test must start with it off.
			DebugMode.enabled = false;
			GameObject.DestroyAll();
		}

		private static string Marker { get { return ZPB.A(44092); } }

		[Fact]
		public void StartupPingGoesOutOnceOnTheFifthFrame()
		{
			GameObject host = new GameObject("start");
			host.AddComponent<StartupPinger>();
			for (int i = 0; i < 4; i++)
			{
				PlayerLoop.Frame(0.1f);
			}
			// Four frames pass with nothing sent.
			Assert.Empty(this.phone.Received);
			PlayerLoop.Frame(0.1f);
			// The sixth frame shows the ping is not sent twice; by then the pinger has removed
			// itself.
			PlayerLoop.Frame(0.1f);
			Assert.IsType<StartupPing>(Assert.Single(this.phone.Received));
			Assert.Null(host.GetComponent<StartupPinger>());
		}

		[Fact]
		public void GameServerStatusReachesTheBuyerAsAFailure()
		{
			List<BillingListener> listeners = new List<BillingListener> { this.shop };
			// The game server stub knows no request named "other"; its status must reach the
			// listener as a failed purchase.
			new GameServerClient(GameServer.Handle).Send(new ServerRequest("other"), new PurchaseConfirmationCallback(listeners, "coins"));
			Assert.Equal("Purchase failed: unknown request other", this.Popup());
		}

		[Fact]
		public void GrantingBillingAnnouncesPlatformItemsAndGrants()
		{
			FreeBilling billing = new FreeBilling();
			billing.AddListener(this.shop);
			billing.Init("", new List<BillingProduct> { new BillingProduct("coins", ProductKind.B, 1f), new BillingProduct("gems", ProductKind.C, 2f) }, "", "");
			billing.Buy("gems");
			// Exactly one line: the coins product is announced, and gems, the one bought, is not.
			Assert.Equal(new[] { "ShopController: product coins 1" + ZPB.A(42716) }, this.log);
			Assert.Equal("Purchased", this.Popup());
		}

		[Fact]
		public void OneTrackerPerNameOnASharedHost()
		{
			TrackerRegistry owner = new TrackerRegistry();
			TrackerService trackers = new TrackerService(owner);
			LH first = trackers.QC("level");
			// QC and RC return the same tracker for one name; a new name gets a new one.
			Assert.Same(first, trackers.QC("level"));
			Assert.Same(first, trackers.RC("level"));
			Assert.NotSame(first, trackers.QC("shop"));
			Assert.Same(first, owner.Find(owner.keys.QC("level")));
			Assert.Same(first, owner.Find(owner.keys.RC("level")));
			// The tracker lives on the shared host object found by name.
			Assert.Same(GameObject.Find(ZPB.A(42643)), ((HostTracker)first).gameObject);
		}

		[Fact]
		public void DebugKeysStepTheClockSpeedWithinItsEnds()
		{
			KeyInput input = new KeyInput();
			DebugClock clock = new DebugClock(new EngineClock());
			DebugSpeedControl control = new DebugSpeedControl(clock, input);
			input.SetKey(InputKey.B, true);
			control.Poll();
			control.Poll();
			PlayerLoop.Frame(0.1f);
			clock.Tick();
			// Two polls with B held give a delta of 0.2 against the frame's 0.1.
			Assert.Equal(0.2f, clock.GetDelta(), 4);
			input.SetKey(InputKey.B, false);
			input.SetKey(InputKey.D, true);
			control.Poll();
			clock.Tick();
			Assert.Equal(0.1f, clock.GetDelta(), 4);
			// Six presses of C, one per on/off pair, bring the delta down to 0, its lower end.
			for (int i = 0; i < 12; i++)
			{
				input.SetKey(InputKey.C, i % 2 == 0);
				control.Poll();
			}
			clock.Tick();
			Assert.Equal(0f, clock.GetDelta());
			DebugMode.enabled = true;
			// With debug mode on, a new control over the same clock gives 3.2, 32 times the
			// frame's 0.1.
			control = new DebugSpeedControl(clock, input);
			input.SetKey(InputKey.B, true);
			control.Poll();
			clock.Tick();
			Assert.Equal(3.2f, clock.GetDelta(), 4);
		}

		[Fact]
		public void CatalogueEditionAndSpriteLookup()
		{
			List<string> log = new List<string>();
			Application.LogCallback keep = (text, trace, type) => log.Add(text);
			SpriteCatalogue.SelectEdition("doom2");
			Assert.IsType<AlternateSpriteCatalogue>(SpriteCatalogue.INSTANCE);
			Sprite hm = SpriteCatalogue.WF();
			SpriteCatalogue.SelectEdition("other");
			Assert.IsType<DefaultSpriteCatalogue>(SpriteCatalogue.INSTANCE);
			Assert.Same(SpriteCatalogue.WF(), SpriteCatalogue.INSTANCE.GetSprite(SpriteCatalogue.WF().name));
			Assert.NotEqual(hm.region.min.x, SpriteCatalogue.WF().region.min.x);
			// Attached only around the missing lookup, so the check below sees just that lookup's
			// lines.
			Application.logMessageReceived += keep;
			Assert.Null(SpriteCatalogue.INSTANCE.GetSprite("nothing"));
			Application.logMessageReceived -= keep;
			// The missing name ends the logged line.
			Assert.Contains(log, (line) => line.EndsWith(ZPB.A(10920) + "nothing"));
		}

		private static byte[] Serialize(SerializableMessage message)
		{
			MemoryStream stream = new MemoryStream();
			new SerializerFactory().CreateWriter().Write(message, new BinaryWriter(stream));
			return stream.ToArray();
		}

		private static TMsg Deserialize<TMsg>(byte[] data) where TMsg : SerializableMessage
		{
			return new SerializerFactory().CreateReader().Read<TMsg>(new BinaryReader(new MemoryStream(data)));
		}

		[Fact]
		public void Serializer_RoundTripsListedTypesAndRefusesOthers()
		{
			WNB sent = new WNB("a", null, new List<MessageParameter> { new MessageParameter("x"), new MessageParameter(null) });
			WNB got = (WNB)Deserialize<OutgoingEnvelope>(Serialize(new OutgoingEnvelope(sent))).message;
			// Nulls survive the round trip both in a field and in a parameter value.
			Assert.Equal(new[] { "a", null, "x", null }, new[] { got.bzh, got.B, got.parameters[0].value, got.parameters[1].value });
			PurchaseResult result = new PurchaseResult();
			result.productId = "p";
			result.success = true;
			// The largest long checks that all 64 bits of the transaction id come back.
			result.transactionId = long.MaxValue;
			NativeRequestResult status = new NativeRequestResult();
			status.status = NativeRequestStatus.B;
			IncomingEnvelope envelope = new IncomingEnvelope();
			envelope.message = status;
			Assert.Equal(NativeRequestStatus.B, ((NativeRequestResult)Deserialize<IncomingEnvelope>(Serialize(envelope)).message).status);
			VerifyResult batch = new VerifyResult();
			batch.results = new List<PurchaseResult> { result };
			envelope.message = batch;
			PurchaseResult back = ((VerifyResult)Deserialize<IncomingEnvelope>(Serialize(envelope)).message).results[0];
			Assert.Equal(new object[] { "p", true, long.MaxValue }, new object[] { back.productId, back.success, back.transactionId });
			// Writing a type the envelope does not list throws before anything is read.
			Assert.Throws<InvalidOperationException>(() => Serialize(new OutgoingEnvelope(new Stray())));
			// An outgoing message read back as an incoming envelope is refused as bad data.
			Assert.Throws<InvalidDataException>(() => Deserialize<IncomingEnvelope>(Serialize(new OutgoingEnvelope(new StartupPing()))));
		}

		[Fact]
		public void Receiver_SplitsMarkedCommandsAndDecodesTheRestForListenersOfTheExactType()
		{
			NativeTextReceiver receiver = this.factory.GetTextReceiver();
			new NativeBilling().AddListener(this.shop);
			new BridgeBilling(this.bridge).AddListener(this.shop);
			// A marked text is split on '|' and not decoded; its "down" part shows up in the first
			// log line.
			receiver.Receive(ZPB.A(43894) + "|" + ZPB.A(44047) + "|down|" + Marker);
			TransactionCheckResult check = new TransactionCheckResult();
			IncomingEnvelope envelope = new IncomingEnvelope();
			envelope.message = check;
			// Unmarked text is treated as base64 of a serialized incoming envelope.
			receiver.Receive(Convert.ToBase64String(Serialize(envelope)));
			// An XNB has no listener in the program: it is decoded and goes nowhere.
			envelope.message = new XNB();
			receiver.Receive(Convert.ToBase64String(Serialize(envelope)));
			Assert.Equal(new[] { "ShopController: store not available: down", "ShopController: store not available: " + ZPB.A(43358) }, this.log.FindAll((line) => line.StartsWith("ShopController")));
			// Text that is neither a marked command nor base64 throws FormatException out of
			// Receive.
			Assert.Throws<FormatException>(() => receiver.Receive("not base64!"));
		}

		[Fact]
		public void PluginBilling_RefusesPurchasesBeforeInit()
		{
			NativeBilling billing = new NativeBilling();
			billing.AddListener(this.shop);
			billing.Buy("gems");
			// Buying before Init reports a failure through the listener's popup.
			Assert.Equal("Purchase failed: " + ZPB.A(43847), this.Popup());
		}

		[Fact]
		public void BridgeBilling_MatchesResultsToThePendingPurchaseAndReportsOnlyAFailedRequest()
		{
			BridgeBilling billing = new BridgeBilling(this.bridge);
			billing.AddListener(this.shop);
			billing.Init("", new List<BillingProduct>(), "", "");
			billing.Buy("gems");
			// Reset after Buy, so the asserts below see only what the answers write.
			this.shopPage.texts.Set(ZPB.A(20996), "none");
			PurchaseResult other = new PurchaseResult();
			other.productId = "coins";
			other.success = true;
			VerifyResult results = new VerifyResult();
			results.results = new List<PurchaseResult> { other };
			this.phone.Answer(results);
			NativeRequestResult done = new NativeRequestResult();
			done.status = NativeRequestStatus.A;
			this.phone.Answer(done);
			// A result for another product and a status of A both leave the popup alone.
			Assert.Equal("none", this.Popup());
			NativeRequestResult failed = new NativeRequestResult();
			failed.status = NativeRequestStatus.B;
			failed.message = "busy";
			this.phone.Answer(failed);
			// Only status B, a failed request, reaches the popup, with its message.
			Assert.Equal("Purchase failed: busy", this.Popup());
		}

	}
}
