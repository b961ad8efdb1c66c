using System.Collections.Generic;
using A;
using Phone;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>A billing listener that asks for another purchase when told one failed.</summary>
	internal sealed class Retry : FNB
	{
		public readonly List<string> Log = new List<string>();

		public ENB Billing;

		public void WI(string message) { this.Log.Add("WI " + message); }

		public void GI(string productId, string message)
		{
			this.Log.Add("GI " + productId + " " + message);
			if (productId == "gems")
			{
				this.Billing.BK("coins");
			}
		}

		public void FI(string productId) { this.Log.Add("FI " + productId); }

		public void VI(NHB product, string priceText, float price) { this.Log.Add("VI " + priceText); }
	}

	[Collection("global")]
	public sealed class IosTests : System.IDisposable
	{
		private readonly TOB factory = new TOB();

		private readonly KNB bridge;

		private readonly AndroidPhone phone;

		/// <summary>The iOS wiring: KNB over TOB, the receiver, the phone behind the native library.</summary>
		public IosTests()
		{
			GameObject.DestroyAll();
			AppStore.Reset();
			this.bridge = new KNB(this.factory.A(), this.factory.B());
			UG.B<RNB>(this.bridge);
			NativeReceiver.A(this.factory.C());
			this.phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);
			IosNative.Install(this.phone);
		}

		public void Dispose()
		{
			AppStore.Reset();
			GameObject.DestroyAll();
		}

		[Fact]
		public void B5_IosSenderReachesTheNativeSideAndTheAnswerComesBack()
		{
			Rec rec = new Rec();
			this.bridge.CK(typeof(HOB), rec);
			this.bridge.N(new BOB("https://check", "", ""));
			Assert.IsType<BOB>(Assert.Single(this.phone.Received));
			Assert.True(Assert.IsType<HOB>(Assert.Single(rec.Messages)).bzy);
			Assert.Same(this.factory.B(), this.factory.C());
		}

		[Fact]
		public void P1_PluginBillingInitialisesOnceAndBuysOneAtATime()
		{
			JNB billing = new JNB();
			Retry listener = new Retry();
			listener.Billing = billing;
			billing.CK(listener);
			billing.VE("https://check", new List<NHB> { new NHB("gems", OHB.C, 2f), new NHB("coins", OHB.B, 1f) }, "a", "b");
			billing.VE("https://other", new List<NHB>(), "c", "d");
			billing.BK("gems");
			string sep = ZPB.A(4673);
			Assert.Equal(new[]
			{
				"setTransactionCheckServiceURL(https://check" + ZPB.A(43788) + ")",
				"setPurchasableProductIds(gems" + sep + "coins)",
				"setAdditionalParameters(" + ZPB.A(43815) + "a" + sep + ZPB.A(43830) + "b)",
				"initializeInAppPurchaseService()",
				"purchaseProduct(gems)"
			}, this.phone.Plugins);
			Assert.Equal(new[] { "GI gems payment declined for gems", "GI coins " + ZPB.A(43847) }, listener.Log);
		}
	}
}
