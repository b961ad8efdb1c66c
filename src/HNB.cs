using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// iOS billing through the message bridge. It registers for the check, verify and
	/// request-result messages, then sends commodity and purchase requests to native code.
	/// </summary>
	internal sealed class HNB : KE, TG, ENB, MNB
	{
		private const string ConfirmPurchaseCommand = "confirmPurchase";

		private RNB bridge;

		private List<FNB> listeners = new List<FNB>();

		private string pendingProductId;

		private List<NHB> products;

		private static Predicate<NHB> platformFilter;

		public HNB(RNB bridge)
		{
			this.bridge = bridge;
			this.bridge.CK(typeof(HOB), this);
			this.bridge.CK(typeof(JOB), this);
			this.bridge.CK(typeof(GOB), this);
		}

		public void VE(string checkUrl, List<NHB> productList, string firstExtra, string secondExtra)
		{
			gs.A(ZPB.A(42932));
			// The filtered list is kept so that a positive transaction check can announce these
			// products. It is null until VE runs.
			products = productList.FindAll(platformFilter ?? (platformFilter = IsPlatformItem));
			BOB commodity = new BOB(checkUrl, firstExtra, secondExtra);
			bridge.N(commodity);
		}

		public void BK(string productId)
		{
			gs.A(ZPB.A(42967) + productId);
			// Only one pending id is kept, so a second purchase made before results arrive
			// replaces it for later matching and failure reports.
			this.pendingProductId = productId;
			bridge.N(new DOB(productId));
		}

		public void CK(FNB listener)
		{
			listeners.Add(listener);
		}

		public void DK(FNB listener)
		{
			listeners.Remove(listener);
		}

		public bool EK()
		{
			return true;
		}

		/// <summary>
		/// The string-command channel is not used here; messages arrive typed.
		/// </summary>
		public void NC(string command, string[] args)
		{
		}

		public void NC(KOB message)
		{
			if (message is GOB)
			{
				gs.B(ZPB.A(43006) + ((GOB)message).bzx);
				GOB requestResult = (GOB)message;
				// Only the failure status triggers a callback. Other request results are just
				// logged.
				if (requestResult.bzw == ZNB.B)
				{
					this.NotifyFailure(requestResult.bzx);
				}
			}
			else if (message is JOB)
			{
				gs.B(ZPB.A(43069));
				JOB verifyResult = (JOB)message;
				this.OnVerifyResult(verifyResult);
			}
			else if (message is HOB)
			{
				gs.B(ZPB.A(43140));
				HOB checkedEvent = (HOB)message;
				this.OnTransactionChecked(checkedEvent.bzy);
			}
			else
			{
				// Any other message type is an error, because only three types were registered in
				// the constructor.
				throw new Exception(ZPB.A(43231));
			}
		}

		private void OnTransactionChecked(bool valid)
		{
			gs.B(ZPB.A(43278) + valid);
			if (valid)
			{
				// Every stored product is announced to every listener, so the number of calls is
				// listeners times products.
				foreach (FNB listener in this.listeners)
				{
					foreach (NHB product in this.products)
					{
						gs.A(ZPB.A(43315) + product.bpl + ZPB.A(6873) + product.bpp);
						listener.VI(product, product.bpp + ZPB.A(42716), product.bpp);
					}
				}
			}
			else
			{
				foreach (FNB listener in this.listeners)
				{
					listener.WI(ZPB.A(43358));
				}
			}
		}

		private void NotifyFailure(string message)
		{
			foreach (FNB listener in this.listeners)
			{
				listener.GI(this.pendingProductId, message);
			}
		}

		/// <summary>
		/// Results whose product id differs from the pending one are logged and skipped.
		/// </summary>
		private void OnVerifyResult(JOB verifyResult)
		{
			gs.B(ZPB.A(43417) + verifyResult.bzz.Count + ZPB.A(43492));
			List<EOB> results = verifyResult.bzz;
			foreach (EOB result in results)
			{
				gs.A(ZPB.A(43505) + result.bzt);
				if (result.bzt.Equals(this.pendingProductId))
				{
					gs.A(ZPB.A(43538) + result.bzu);
					this.ConfirmPurchase(result);
				}
				else
				{
					gs.A(ZPB.A(43601) + result.bzu + ZPB.A(6870));
				}
			}
		}

		/// <summary>
		/// A successful native result is sent to the game server with the value from bzv. Listeners
		/// hear the outcome only after the server answers through GNB.
		/// </summary>
		private void ConfirmPurchase(EOB result)
		{
			if (result.bzu)
			{
				gs.B(ZPB.A(43666));
				FF request = new FF(ZPB.A(43725));
				request.IK(ZPB.A(43756), result.bzv);
				UG.A<DKB>().HJ(request, new GNB(this.listeners, result.bzt));
				return;
			}
			foreach (FNB listener in this.listeners)
			{
				listener.GI(result.bzt, ZPB.A(43773));
			}
		}

		private static bool IsPlatformItem(NHB product)
		{
			return product.bpo == OHB.B;
		}
	}
}
