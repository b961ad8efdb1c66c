using System.Collections.Generic;
using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// The shop's controller and the billing service's listener: it gives the shop its items and
	/// figures, buys a tapped item through the billing service, and shows the store's answer in
	/// the result popup, under the popup's own logo.
	/// </summary>
	public sealed class ShopController : ShopPageController, BillingListener
	{
		private readonly HubController hub;

		private readonly GameScreen.Page game;

		private readonly ShopScreen.Page page;

		private readonly BillingService billing;

		private readonly List<DisplayableShopItem> items;

		private readonly PlayerModelSetting facing;

		public int coins;

		public int gems;

		public ShopController(HubController hub, GameScreen.Page game, ShopScreen.Page page, BillingService billing, List<DisplayableShopItem> items, PlayerModelSetting facing)
		{
			this.facing = facing;
			this.hub = hub;
			this.game = game;
			this.page = page;
			this.billing = billing;
			this.items = items;
		}

		/// <summary>
		/// Play leaves the shop and resumes the game as the start screen's Resume does: the start
		/// screen and its menu come back as the shop goes, and Resume takes the start screen away.
		/// </summary>
		public void Play()
		{
			this.game.HidePanel(GameScreen.Page.PanelId.F, () =>
			{
				this.game.ShowPanel(GameScreen.Page.PanelId.A);
				this.hub.Resume();
			});
		}

		public void BuyItem(PurchasableItem item)
		{
			this.page.SetBlocked(true);
			this.billing.Buy(((ShopItem)item).id);
		}

		public string GetBlockingMessage()
		{
			return "Please wait";
		}

		public void Close()
		{
			this.hub.Close(GameScreen.Page.PanelId.F);
		}

		public List<DisplayableShopItem> GetItems()
		{
			return this.items;
		}

		public int GetAffordableCostumeCount()
		{
			return this.items.FindAll((item) => item.GetCategory() == DisplayableShopItemCategory.COSTUME).Count;
		}

		public int GetCoins()
		{
			return this.coins;
		}

		public int GetGems()
		{
			return this.gems;
		}

		public void OnInitFailed(string message)
		{
			Logger.For(typeof(ShopController)).Warning("store not available: " + message);
		}

		public void OnPurchaseFailed(string productId, string message)
		{
			this.page.ShowBuyResult("Purchase failed: " + message, SpriteCatalogue.MG().name, "OK");
		}

		/// <summary>
		/// A confirmed item grants its amount: energy and health to the hub, coins and gems to the
		/// shop's figures, which it shows again; a costume changes the player's model, its id being
		/// the model name.
		/// </summary>
		public void OnPurchaseSucceeded(string productId)
		{
			ShopItem bought = (ShopItem)this.items.Find((item) => ((ShopItem)item).id == productId);
			if (bought != null)
			{
				switch (bought.category)
				{
				case DisplayableShopItemCategory.ENERGY:
					this.hub.energy += bought.amount;
					break;
				case DisplayableShopItemCategory.HEALTH:
					this.hub.health += bought.amount;
					break;
				case DisplayableShopItemCategory.COINS:
					this.coins += bought.amount;
					break;
				case DisplayableShopItemCategory.GEMS:
					this.gems += bought.amount;
					break;
				case DisplayableShopItemCategory.COSTUME:
					this.facing.Change(productId, this.facing.GetScale());
					break;
				}
			}
			this.page.Refresh();
			this.page.ShowBuyResult("Purchased", SpriteCatalogue.MG().name, "OK");
		}

		public void OnProductLoaded(BillingProduct product, string priceText, float price)
		{
			Logger.For(typeof(ShopController)).Info("product " + (product == null ? "?" : product.id) + " " + priceText);
		}
	}
}
