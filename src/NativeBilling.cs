using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing through direct native plugin calls. It initialises once, allows only one purchase in
	/// flight, and reads string events sent back by the native side.
	/// </summary>
	public sealed class NativeBilling : Service, BillingService, BridgeListener
	{
		private bool initialized;

		private List<BillingListener> listeners = new List<BillingListener>();

		private bool purchasing;

		private string currentProductId;

		private List<BillingProduct> products;

		private static Predicate<BillingProduct> productFilter;

		private static Converter<BillingProduct, string> productIdSelector;

		private static Dictionary<string, int> eventIndex;

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "setTransactionCheckServiceURL")]
		private static extern void SetTransactionCheckServiceUrl(string p0);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "setPurchasableProductIds")]
		private static extern void SetPurchasableProductIds(string p0);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "initializeInAppPurchaseService")]
		private static extern void InitializeInAppPurchaseService();

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "purchaseProduct")]
		private static extern void PurchaseProduct(string p0);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "setAdditionalParameters")]
		private static extern void SetAdditionalParameters(string p0);

		public NativeBilling()
			: base()
		{
			this.initialized = false;
			this.purchasing = false;
			ServiceLocator.Get<BridgeService>().AddListener(ZPB.A(43894), this);
		}

		public void Init(string checkUrl, List<BillingProduct> productList, string firstExtra, string secondExtra)
		{
			// Later calls are ignored, so a second product list never reaches the native service.
			if (!this.initialized)
			{
				// Only items of kind C are kept for lookup, but the ids of all items are sent to
				// the native side.
				this.products = productList.FindAll(productFilter ?? (productFilter = new Predicate<BillingProduct>(NativeBilling.IsUnityItem)));
				SetTransactionCheckServiceUrl(checkUrl + ZPB.A(43788));
				SetPurchasableProductIds(this.JoinParameters(productList.ConvertAll<string>(productIdSelector ?? (productIdSelector = new Converter<BillingProduct, string>(NativeBilling.GetProductId)))));
				List<string> parameters = new List<string>
				{
					ZPB.A(43815) + firstExtra,
					ZPB.A(43830) + secondExtra
				};
				SetAdditionalParameters(this.JoinParameters(parameters));
				// Initialisation comes last, after the URL, product ids and extra parameters have
				// been set.
				InitializeInAppPurchaseService();
				this.initialized = true;
			}
		}

		/// <summary>
		/// Joins the values with a separator and adds none after the last one. For example
		/// ["a","b"] gives "a", sep, "b", and an empty list gives an empty string.
		/// </summary>
		private string JoinParameters(List<string> values)
		{
			string result = string.Empty;
			for (int i = 0; i < values.Count; i++)
			{
				result += values[i];
				if (i < values.Count - 1)
				{
					result += ZPB.A(4673);
				}
			}
			return result;
		}

		public void Buy(string productId)
		{
			// A purchase is refused before initialisation, or while another purchase is running.
			// The refusal is reported as a failure for the requested id.
			if (this.initialized && !this.purchasing)
			{
				this.currentProductId = productId;
				this.purchasing = true;
				PurchaseProduct(this.currentProductId);
				return;
			}
			this.NotifyPurchaseFailed(productId, ZPB.A(43847));
		}

		public void OnCommand(string command, string[] args)
		{
			// Every event index after the first reads fixed argument positions, so a message with
			// too few arguments throws an IndexOutOfRangeException.
			if (command.Equals(ZPB.A(43894)) && args.Length >= 1)
			{
				string eventName = args[0];
				if (eventName != null)
				{
					if (eventIndex == null)
					{
						Dictionary<string, int> index = new Dictionary<string, int>(5);
						index.Add(ZPB.A(43919), 0);
						index.Add(ZPB.A(43950), 1);
						index.Add(ZPB.A(43971), 2);
						index.Add(ZPB.A(44000), 3);
						index.Add(ZPB.A(44047), 4);
						eventIndex = index;
					}
					int eventId;
					if (eventIndex.TryGetValue(eventName, out eventId))
					{
						switch (eventId)
						{
						case 0:
							this.NotifyPurchaseSucceeded(args[1]);
							break;
						case 1:
							break;
						case 2:
							this.NotifyPurchaseFailed(this.currentProductId, args[1]);
							break;
						case 3:
							// float.Parse uses the current culture, so the decimal separator of
							// the device locale matters here.
							this.NotifyProductLoaded(args[1], args[2], float.Parse(args[3]));
							break;
						case 4:
							this.NotifyInitFailed(args[1]);
							break;
						}
					}
				}
			}
			// The purchasing flag is cleared after any command, including unknown ones, so an
			// unrelated event also unlocks the next purchase.
			this.purchasing = false;
		}

		public void OnMessage(IncomingMessage message)
		{
		}

		public void AddListener(BillingListener listener)
		{
			this.listeners.Add(listener);
		}

		public void RemoveListener(BillingListener listener)
		{
			this.listeners.Remove(listener);
		}

		public bool IsAvailable()
		{
			return true;
		}

		private void NotifyPurchaseFailed(string productId, string message)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnPurchaseFailed(productId, message);
			}
		}

		private void NotifyPurchaseSucceeded(string productId)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnPurchaseSucceeded(productId);
			}
		}

		private void NotifyInitFailed(string message)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnInitFailed(message);
			}
		}

		private void NotifyProductLoaded(string productId, string priceText, float price)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].OnProductLoaded(this.FindProduct(productId), priceText, price);
			}
		}

		/// <summary>
		/// Returns null if the id is not among the filtered products, and listeners then receive a
		/// null product.
		/// </summary>
		private BillingProduct FindProduct(string productId)
		{
			return this.products.Find((product) => product.id.Equals(productId));
		}

		private static bool IsUnityItem(BillingProduct product)
		{
			return product.kind == ProductKind.C;
		}

		private static string GetProductId(BillingProduct product)
		{
			return product.id;
		}
	}
}
