using System;
using System.Collections.Generic;
using System.IO;
using A;
using Phone;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>An outgoing message that ROB's list does not name.</summary>
	internal sealed class Stray : FOB
	{
		public Type[][] A() { return new Type[1][]; }
	}

	[Collection("global")]
	public sealed class CoreTests : IDisposable
	{
		private readonly TNB factory = new TNB();

		private readonly KNB bridge;

		private readonly AndroidPhone phone;

		private readonly HU.GU shopPage;

		/// <summary>The program's billing listener, on the shop's own page.</summary>
		private readonly ShopController shop;

		private readonly List<string> log = new List<string>();

		/// <summary>
		/// The Android wiring the program uses: KNB over TNB, the receiver, the phone, the game
		/// server, and the shop's controller that hears the billing services.
		/// </summary>
		public CoreTests()
		{
			GameObject.DestroyAll();
			AppStore.Reset();
			GameServer.Confirms = false;
			GM.TF(null);
			this.bridge = new KNB(this.factory.A(), this.factory.B());
			UG.B<RNB>(this.bridge);
			UG.B<DKB>(new DKB(GameServer.Handle));
			NativeReceiver.A(this.factory.C());
			this.phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);
			this.shopPage = HU.IK(new RK(800f, 480f), VI.TI.A).IK();
			this.shop = new ShopController(null, null, this.shopPage, null, new List<HFB>(), null);
			this.shopPage.A(this.shop);
			Application.logMessageReceived += this.Record;
		}

		private void Record(string text, string trace, LogType type)
		{
			this.log.Add(text);
		}

		/// <summary>The title of the shop's result popup: what the billing service last told the shop.</summary>
		private string Popup()
		{
			return this.shopPage.no.B(ZPB.A(20996));
		}

		public void Dispose()
		{
			Application.logMessageReceived -= this.Record;
			AppStore.Reset();
			GameServer.Confirms = false;
			BX.anz = false;
			GameObject.DestroyAll();
		}

		private static string Marker { get { return ZPB.A(44092); } }

		[Fact]
		public void StartupPingGoesOutOnceOnTheFifthFrame()
		{
			GameObject host = new GameObject("start");
			host.AddComponent<APB>();
			for (int i = 0; i < 4; i++)
			{
				PlayerLoop.Frame(0.1f);
			}
			Assert.Empty(this.phone.Received);
			PlayerLoop.Frame(0.1f);
			PlayerLoop.Frame(0.1f);
			Assert.IsType<UNB>(Assert.Single(this.phone.Received));
			Assert.Null(host.GetComponent<APB>());
		}

		[Fact]
		public void GameServerStatusReachesTheBuyerAsAFailure()
		{
			List<FNB> listeners = new List<FNB> { this.shop };
			new DKB(GameServer.Handle).HJ(new FF("other"), new GNB(listeners, "coins"));
			Assert.Equal("Purchase failed: unknown request other", this.Popup());
		}

		[Fact]
		public void GrantingBillingAnnouncesPlatformItemsAndGrants()
		{
			DNB billing = new DNB();
			billing.CK(this.shop);
			billing.VE("", new List<NHB> { new NHB("coins", OHB.B, 1f), new NHB("gems", OHB.C, 2f) }, "", "");
			billing.BK("gems");
			Assert.Equal(new[] { "ShopController: product coins 1" + ZPB.A(42716) }, this.log);
			Assert.Equal("Purchased", this.Popup());
		}

		[Fact]
		public void OneTrackerPerNameOnASharedHost()
		{
			BG owner = new BG();
			BNB trackers = new BNB(owner);
			LH first = trackers.QC("level");
			Assert.Same(first, trackers.QC("level"));
			Assert.Same(first, trackers.RC("level"));
			Assert.NotSame(first, trackers.QC("shop"));
			Assert.Same(first, owner.A(owner.kf.QC("level")));
			Assert.Same(first, owner.A(owner.kf.RC("level")));
			Assert.Same(GameObject.Find(ZPB.A(42643)), ((ANB)first).gameObject);
		}

		[Fact]
		public void DebugKeysStepTheClockSpeedWithinItsEnds()
		{
			CE input = new CE();
			GI clock = new GI(new ZOB());
			KBB control = new KBB(clock, input);
			input.A(YD.B, true);
			control.B();
			control.B();
			PlayerLoop.Frame(0.1f);
			clock.C();
			Assert.Equal(0.2f, clock.D(), 4);
			input.A(YD.B, false);
			input.A(YD.D, true);
			control.B();
			clock.C();
			Assert.Equal(0.1f, clock.D(), 4);
			for (int i = 0; i < 12; i++)
			{
				input.A(YD.C, i % 2 == 0);
				control.B();
			}
			clock.C();
			Assert.Equal(0f, clock.D());
			BX.anz = true;
			control = new KBB(clock, input);
			input.A(YD.B, true);
			control.B();
			clock.C();
			Assert.Equal(3.2f, clock.D(), 4);
		}

		[Fact]
		public void CatalogueEditionAndSpriteLookup()
		{
			List<string> log = new List<string>();
			Application.LogCallback keep = (text, trace, type) => log.Add(text);
			GM.TF("doom2");
			Assert.IsType<HM>(GM.INSTANCE);
			AJ hm = GM.WF();
			GM.TF("other");
			Assert.IsType<IM>(GM.INSTANCE);
			Assert.Same(GM.WF(), GM.INSTANCE.B(GM.WF().A));
			Assert.NotEqual(hm.region.jz.av, GM.WF().region.jz.av);
			Application.logMessageReceived += keep;
			Assert.Null(GM.INSTANCE.B("nothing"));
			Application.logMessageReceived -= keep;
			Assert.Contains(log, (line) => line.EndsWith(ZPB.A(10920) + "nothing"));
		}

		private static byte[] Serialize(T message)
		{
			MemoryStream stream = new MemoryStream();
			new Q().A().A(message, new BinaryWriter(stream));
			return stream.ToArray();
		}

		private static TMsg Deserialize<TMsg>(byte[] data) where TMsg : T
		{
			return new Q().ccb().A<TMsg>(new BinaryReader(new MemoryStream(data)));
		}

		[Fact]
		public void Serializer_RoundTripsListedTypesAndRefusesOthers()
		{
			WNB sent = new WNB("a", null, new List<VNB> { new VNB("x"), new VNB(null) });
			WNB got = (WNB)Deserialize<ROB>(Serialize(new ROB(sent))).cad;
			Assert.Equal(new[] { "a", null, "x", null }, new[] { got.bzh, got.B, got.bzi[0].bzg, got.bzi[1].bzg });
			EOB result = new EOB();
			result.bzt = "p";
			result.bzu = true;
			result.bzv = long.MaxValue;
			GOB status = new GOB();
			status.bzw = ZNB.B;
			LOB envelope = new LOB();
			envelope.caa = status;
			Assert.Equal(ZNB.B, ((GOB)Deserialize<LOB>(Serialize(envelope)).caa).bzw);
			JOB batch = new JOB();
			batch.bzz = new List<EOB> { result };
			envelope.caa = batch;
			EOB back = ((JOB)Deserialize<LOB>(Serialize(envelope)).caa).bzz[0];
			Assert.Equal(new object[] { "p", true, long.MaxValue }, new object[] { back.bzt, back.bzu, back.bzv });
			Assert.Throws<InvalidOperationException>(() => Serialize(new ROB(new Stray())));
			Assert.Throws<InvalidDataException>(() => Deserialize<LOB>(Serialize(new ROB(new UNB()))));
		}

		[Fact]
		public void Receiver_SplitsMarkedCommandsAndDecodesTheRestForListenersOfTheExactType()
		{
			NNB receiver = this.factory.C();
			new JNB().CK(this.shop);
			new HNB(this.bridge).CK(this.shop);
			receiver.NC(ZPB.A(43894) + "|" + ZPB.A(44047) + "|down|" + Marker);
			HOB check = new HOB();
			LOB envelope = new LOB();
			envelope.caa = check;
			receiver.NC(Convert.ToBase64String(Serialize(envelope)));
			// An XNB has no listener in the program: it is decoded and goes nowhere.
			envelope.caa = new XNB();
			receiver.NC(Convert.ToBase64String(Serialize(envelope)));
			Assert.Equal(new[] { "ShopController: store not available: down", "ShopController: store not available: " + ZPB.A(43358) }, this.log.FindAll((line) => line.StartsWith("ShopController")));
			Assert.Throws<FormatException>(() => receiver.NC("not base64!"));
		}

		[Fact]
		public void PluginBilling_RefusesPurchasesBeforeInit()
		{
			JNB billing = new JNB();
			billing.CK(this.shop);
			billing.BK("gems");
			Assert.Equal("Purchase failed: " + ZPB.A(43847), this.Popup());
		}

		[Fact]
		public void BridgeBilling_MatchesResultsToThePendingPurchaseAndReportsOnlyAFailedRequest()
		{
			HNB billing = new HNB(this.bridge);
			billing.CK(this.shop);
			billing.VE("", new List<NHB>(), "", "");
			billing.BK("gems");
			this.shopPage.no.A(ZPB.A(20996), "none");
			EOB other = new EOB();
			other.bzt = "coins";
			other.bzu = true;
			JOB results = new JOB();
			results.bzz = new List<EOB> { other };
			this.phone.Answer(results);
			GOB done = new GOB();
			done.bzw = ZNB.A;
			this.phone.Answer(done);
			Assert.Equal("none", this.Popup());
			GOB failed = new GOB();
			failed.bzw = ZNB.B;
			failed.bzx = "busy";
			this.phone.Answer(failed);
			Assert.Equal("Purchase failed: busy", this.Popup());
		}

	}
}
