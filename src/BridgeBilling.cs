using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// iOS billing through the message bridge. It registers for the check, verify and
	/// request-result messages, then sends commodity and purchase requests to native code.
	/// </summary>
	internal sealed class BridgeBilling : BaseObject, Service, BillingService, BridgeListener
	{
		private const string ConfirmPurchaseCommand = "confirmPurchase";

		private BridgeService bridge;

		private List<BillingListener> listeners = new List<BillingListener>();

		private string pendingProductId;

		private List<BillingProduct> products;

		private static Predicate<BillingProduct> platformFilter;

		public BridgeBilling(BridgeService bridge)
		{
			this.bridge = bridge;
			this.bridge.AddListener(typeof(TransactionCheckResult), this);
			this.bridge.AddListener(typeof(VerifyResult), this);
			this.bridge.AddListener(typeof(NativeRequestResult), this);
		}

		public void Init(string checkUrl, List<BillingProduct> productList, string firstExtra, string secondExtra)
		{
			SharedLog.Info(ZPB.A(42932));
			// The filtered list is kept so that a positive transaction check can announce these
			// products. It is null until Init runs.
			products = productList.FindAll(platformFilter ?? (platformFilter = IsPlatformItem));
			CommoditySetup commodity = new CommoditySetup(checkUrl, firstExtra, secondExtra);
			bridge.Send(commodity);
		}

		public void Buy(string productId)
		{
			SharedLog.Info(ZPB.A(42967) + productId);
			// Only one pending id is kept, so a second purchase made before results arrive
			// replaces it for later matching and failure reports.
			this.pendingProductId = productId;
			bridge.Send(new PurchaseRequest(productId));
		}

		public void AddListener(BillingListener listener)
		{
			listeners.Add(listener);
		}

		public void RemoveListener(BillingListener listener)
		{
			listeners.Remove(listener);
		}

		public bool IsAvailable()
		{
			return true;
		}

		/// <summary>
		/// The string-command channel is not used here; messages arrive typed.
		/// </summary>
		public void OnCommand(string command, string[] args)
		{
		}

		public void OnMessage(IncomingMessage message)
		{
			if (message is NativeRequestResult)
			{
				SharedLog.Debug(ZPB.A(43006) + ((NativeRequestResult)message).message);
				NativeRequestResult requestResult = (NativeRequestResult)message;
				// Only the failure status triggers a callback. Other request results are just
				// logged.
				if (requestResult.status == NativeRequestStatus.B)
				{
					this.NotifyFailure(requestResult.message);
				}
			}
			else if (message is VerifyResult)
			{
				SharedLog.Debug(ZPB.A(43069));
				VerifyResult verifyResult = (VerifyResult)message;
				this.OnVerifyResult(verifyResult);
			}
			else if (message is TransactionCheckResult)
			{
				SharedLog.Debug(ZPB.A(43140));
				TransactionCheckResult checkedEvent = (TransactionCheckResult)message;
				this.OnTransactionChecked(checkedEvent.valid);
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
			SharedLog.Debug(ZPB.A(43278) + valid);
			if (valid)
			{
				// Every stored product is announced to every listener, so the number of calls is
				// listeners times products.
				foreach (BillingListener listener in this.listeners)
				{
					foreach (BillingProduct product in this.products)
					{
						SharedLog.Info(ZPB.A(43315) + product.id + ZPB.A(6873) + product.price);
						listener.OnProductLoaded(product, product.price + ZPB.A(42716), product.price);
					}
				}
			}
			else
			{
				foreach (BillingListener listener in this.listeners)
				{
					listener.OnInitFailed(ZPB.A(43358));
				}
			}
		}

		private void NotifyFailure(string message)
		{
			foreach (BillingListener listener in this.listeners)
			{
				listener.OnPurchaseFailed(this.pendingProductId, message);
			}
		}

		/// <summary>
		/// Results whose product id differs from the pending one are logged and skipped.
		/// </summary>
		private void OnVerifyResult(VerifyResult verifyResult)
		{
			SharedLog.Debug(ZPB.A(43417) + verifyResult.results.Count + ZPB.A(43492));
			List<PurchaseResult> results = verifyResult.results;
			foreach (PurchaseResult result in results)
			{
				SharedLog.Info(ZPB.A(43505) + result.productId);
				if (result.productId.Equals(this.pendingProductId))
				{
					SharedLog.Info(ZPB.A(43538) + result.success);
					this.ConfirmPurchase(result);
				}
				else
				{
					SharedLog.Info(ZPB.A(43601) + result.success + ZPB.A(6870));
				}
			}
		}

		/// <summary>
		/// A successful native result is sent to the game server with the value from transactionId. Listeners
		/// hear the outcome only after the server answers through PurchaseConfirmationCallback.
		/// </summary>
		private void ConfirmPurchase(PurchaseResult result)
		{
			if (result.success)
			{
				SharedLog.Debug(ZPB.A(43666));
				ServerRequest request = new ServerRequest(ZPB.A(43725));
				request.AddValue(ZPB.A(43756), result.transactionId);
				ServiceLocator.Get<GameServerClient>().Send(request, new PurchaseConfirmationCallback(this.listeners, result.productId));
				return;
			}
			foreach (BillingListener listener in this.listeners)
			{
				listener.OnPurchaseFailed(result.productId, ZPB.A(43773));
			}
		}

		private static bool IsPlatformItem(BillingProduct product)
		{
			return product.kind == ProductKind.B;
		}
	}
}
