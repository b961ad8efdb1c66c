using System;
using System.Collections.Generic;
using System.IO;
using A;
using Phone;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Records what the program tells a billing or bridge listener.</summary>
	internal sealed class Rec : FNB, MNB
	{
		public readonly List<string> Log = new List<string>();

		public readonly List<KOB> Messages = new List<KOB>();

		public void WI(string message) { this.Log.Add("WI " + message); }

		public void GI(string productId, string message) { this.Log.Add("GI " + productId + " " + message); }

		public void FI(string productId) { this.Log.Add("FI " + productId); }

		public void VI(NHB product, string priceText, float price) { this.Log.Add("VI " + (product == null ? "null" : product.bpl) + " " + priceText + " " + price); }

		public void NC(string command, string[] args) { this.Log.Add(command + ":" + string.Join(",", args)); }

		public void NC(KOB message) { this.Messages.Add(message); }
	}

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

		private readonly Rec rec = new Rec();

		/// <summary>The Android wiring the program uses: KNB over TNB, the receiver, the phone.</summary>
		public CoreTests()
		{
			GameObject.DestroyAll();
			AppStore.Reset();
			GameServer.Confirms = false;
			this.bridge = new KNB(this.factory.A(), this.factory.B());
			UG.B<RNB>(this.bridge);
			UG.B<DKB>(new DKB(GameServer.Handle));
			NativeReceiver.A(this.factory.C());
			this.phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);
		}

		public void Dispose()
		{
			AppStore.Reset();
			GameServer.Confirms = false;
			BX.anz = false;
			GameObject.DestroyAll();
		}

		private static string Marker { get { return ZPB.A(44092); } }

		[Fact]
		public void B1_OutgoingMessageReachesTheNativeSideWhole()
		{
			BOB init = new BOB("https://check", "one", null);
			init.B("p1");
			this.bridge.N(init);
			BOB got = Assert.IsType<BOB>(Assert.Single(this.phone.Received));
			Assert.Equal(new object[] { "https://check", "one", null, "p1" }, new object[] { got.bzm, got.bzn, got.C, got.bzo[0].bzl });
		}

		[Fact]
		public void B2_IncomingMessageGoesToListenersOfItsExactType()
		{
			Rec other = new Rec();
			this.bridge.CK(typeof(HOB), this.rec);
			this.bridge.CK(typeof(JOB), other);
			this.bridge.N(new BOB("https://check", "", ""));
			Assert.True(Assert.IsType<HOB>(Assert.Single(this.rec.Messages)).bzy);
			Assert.Empty(other.Messages);
		}

		[Fact]
		public void B3_PipeCommandsReachTheNamedListener()
		{
			this.bridge.CK(ZPB.A(43894), this.rec);
			this.phone.Command("evt", "a");
			MemoryStream request = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(request);
			writer.Write(ZPB.A(43894));
			writer.Write(2);
			writer.Write("x");
			writer.Write("y");
			VOB vob = (VOB)new UOB(new SC()).C();
			new KNB(vob, vob).CK(ZPB.A(43894), this.rec);
			vob.K(new NC(request.ToArray()), new RC());
			Assert.Equal(new[] { ZPB.A(43894) + ":evt,a," + Marker, ZPB.A(43894) + ":x,y" }, this.rec.Log);
		}

		[Fact]
		public void B4_ListenersCanBeRemovedAndUrlsOpened()
		{
			List<string> log = new List<string>();
			Application.LogCallback keep = (text, trace, type) => log.Add(text);
			Application.logMessageReceived += keep;
			this.bridge.CK(typeof(HOB), this.rec);
			this.bridge.DK(typeof(HOB), this.rec);
			this.bridge.N(new BOB("https://check", "", ""));
			this.bridge.GK("https://shop");
			Application.logMessageReceived -= keep;
			Assert.Empty(this.rec.Messages);
			Assert.Contains(log, (line) => line.Contains("https://shop"));
		}

		[Fact]
		public void B5_FactoriesGiveWorkingSendersAndReceivers()
		{
			Assert.Same(this.factory.B(), this.factory.C());
			this.factory.A().N(Convert.ToBase64String(Serialize(new ROB(new YNB("s")))));
			Assert.Equal("s", Assert.IsType<YNB>(Assert.Single(this.phone.Received)).bzk);
			UOB inProcess = new UOB(new SC());
			Assert.Same(inProcess.A(), inProcess.B());
			Assert.Same(inProcess.A(), inProcess.C());
		}

		[Fact]
		public void B6_StartupPingGoesOutOnceOnTheFifthFrame()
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
		public void P1_PluginBillingHearsTheCommandChannel()
		{
			JNB billing = new JNB();
			billing.CK(this.rec);
			List<NHB> products = new List<NHB> { new NHB("gems", OHB.C, 2f), new NHB("coins", OHB.B, 1f) };
			IosNative.Install(this.phone);
			billing.VE("https://check", products, "a", "b");
			this.phone.Command(ZPB.A(44000), "gems", "2 EUR", "2");
			this.phone.Command(ZPB.A(44000), "coins", "1 EUR", "1");
			this.phone.StorePurchase("gems");
			AppStore.Pays = true;
			this.phone.StorePurchase("gems");
			this.phone.Command(ZPB.A(44047), "down");
			Assert.Equal(new[] { "VI gems 2 EUR 2", "VI null 1 EUR 1", "GI  payment declined for gems", "FI gems", "WI down" }, this.rec.Log);
		}

		[Fact]
		public void P2_BridgeBillingPaysOnlyWithStoreAndServer()
		{
			HNB billing = new HNB(this.bridge);
			billing.CK(this.rec);
			billing.VE("https://check", new List<NHB> { new NHB("coins", OHB.B, 1f), new NHB("gems", OHB.C, 2f) }, "a", "b");
			billing.BK("coins");
			AppStore.Pays = true;
			billing.BK("coins");
			GameServer.Confirms = true;
			billing.BK("coins");
			Assert.Equal(new[] { "VI coins 1" + ZPB.A(42716) + " 1", "GI coins " + ZPB.A(43773), "GI coins " + ZPB.A(42867), "FI coins" }, this.rec.Log);
		}

		[Fact]
		public void P3_ServerConfirmationReachesListenersThroughGNB()
		{
			List<FNB> listeners = new List<FNB> { this.rec };
			string error;
			long paid = AppStore.Buy("coins", out error);
			AppStore.Pays = true;
			long transaction = AppStore.Buy("coins", out error);
			GameServer.Confirms = true;
			DKB server = UG.A<DKB>();
			foreach (long value in new[] { paid, transaction })
			{
				FF request = new FF(ZPB.A(43725));
				request.IK(ZPB.A(43756), value);
				server.HJ(request, new GNB(listeners, "coins"));
			}
			server.HJ(new FF("other"), new GNB(listeners, "coins"));
			Assert.Equal(new[] { "GI coins " + ZPB.A(42867), "FI coins", "GI coins unknown request other" }, this.rec.Log);
		}

		[Fact]
		public void P4_GrantingBillingAnnouncesPlatformItemsAndGrants()
		{
			DNB billing = new DNB();
			billing.CK(this.rec);
			billing.VE("", new List<NHB> { new NHB("coins", OHB.B, 1f), new NHB("gems", OHB.C, 2f) }, "", "");
			billing.BK("gems");
			Assert.Equal(new[] { "VI coins 1" + ZPB.A(42716) + " 1", "FI gems" }, this.rec.Log);
		}

		[Fact]
		public void P5_DisabledBillingFailsEverything()
		{
			CNB billing = new CNB();
			billing.CK(this.rec);
			billing.VE("", new List<NHB>(), "", "");
			billing.BK("gems");
			Assert.False(billing.EK());
			Assert.Equal(new[] { "WI " + ZPB.A(42666), "GI gems " + ZPB.A(42687) }, this.rec.Log);
		}

		[Fact]
		public void T1_OneTrackerPerNameOnASharedHost()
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
		public void T2_FrameTimeFollowsTheEngine()
		{
			ZOB time = new ZOB();
			float start = time.E();
			PlayerLoop.Frame(0.25f);
			Assert.Equal(0.25f, time.D());
			Assert.Equal(start + 0.25f, time.E(), 4);
		}

		[Fact]
		public void T3_DebugKeysStepTheClockSpeed()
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
		}

		[Fact]
		public void T4_CatalogueEditionAndSpriteLookup()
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

		[Fact]
		public void TheCataloguesAtlasNameGivesTheCatalogueAndALackedSpriteKeepsTheReplacedSize()
		{
			GM.TF(null);
			Assert.Same(GM.INSTANCE, BM.A(GM.INSTANCE.A()));
			FL tab = new FL(GM.HK(), new AG(), GM.INSTANCE.A(), new BL(1f, 1f));
			tab.JK = "tabButtonDown";
			Assert.Equal(new object[] { "tabButtonDown", GM.HK().width, GM.HK().height }, new object[] { tab.sprite.A, tab.sprite.width, tab.sprite.height });
			FL named = new FL(GM.HK(), new AG(), "unitImage", new BL(1f, 1f));
			named.JK = "TabButton";
			Assert.Equal(GM.HK().width, named.sprite.width);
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
		public void Receiver_SplitsMarkedCommandsAndDecodesTheRest()
		{
			NNB receiver = this.factory.C();
			this.bridge.CK("cmd", this.rec);
			this.bridge.CK(typeof(XNB), this.rec);
			receiver.NC("cmd||b|" + Marker + "|");
			XNB text = new XNB();
			text.bzj = "hi";
			LOB envelope = new LOB();
			envelope.caa = text;
			receiver.NC(Convert.ToBase64String(Serialize(envelope)));
			Assert.Equal("cmd:,b," + Marker + ",", Assert.Single(this.rec.Log));
			Assert.Equal("hi", Assert.IsType<XNB>(Assert.Single(this.rec.Messages)).bzj);
			Assert.Throws<FormatException>(() => receiver.NC("not base64!"));
		}

		[Fact]
		public void PluginBilling_RefusesPurchasesBeforeInit()
		{
			JNB billing = new JNB();
			billing.CK(this.rec);
			billing.BK("gems");
			this.phone.Command(ZPB.A(43950));
			billing.BK("gems");
			Assert.Equal(new[] { "GI gems " + ZPB.A(43847), "GI gems " + ZPB.A(43847) }, this.rec.Log);
		}

		[Fact]
		public void BridgeBilling_MatchesResultsToThePendingPurchase()
		{
			HNB billing = new HNB(this.bridge);
			billing.CK(this.rec);
			billing.VE("", new List<NHB>(), "", "");
			billing.BK("gems");
			EOB other = new EOB();
			other.bzt = "coins";
			EOB mine = new EOB();
			mine.bzt = "gems";
			JOB results = new JOB();
			results.bzz = new List<EOB> { other, mine };
			this.phone.Answer(results);
			GOB done = new GOB();
			done.bzw = ZNB.A;
			this.phone.Answer(done);
			GOB failed = new GOB();
			failed.bzw = ZNB.B;
			failed.bzx = "busy";
			this.phone.Answer(failed);
			Assert.Equal(new[] { "WI " + ZPB.A(43358), "GI gems " + ZPB.A(43773), "GI gems " + ZPB.A(43773), "GI gems busy" }, this.rec.Log);
		}

		[Fact]
		public void DebugClock_ClampsAtBothEnds()
		{
			CE input = new CE();
			GI clock = new GI(new ZOB());
			KBB control = new KBB(clock, input);
			PlayerLoop.Frame(0.5f);
			for (int i = 0; i < 8; i++)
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
			Assert.Equal(16f, clock.D());
		}
	}
}
