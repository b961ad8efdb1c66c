using System.Collections.Generic;
using A;
using Phone;
using UnityEngine;
using Xunit;

namespace Tests
{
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
	}
}
