using System.Collections.Generic;
using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// The shop's controller and the billing service's listener: it gives the shop its items and
	/// figures, buys a tapped item through the billing service, and shows the store's answer in
	/// the result popup, under the popup's own logo.
	/// </summary>
	public sealed class ShopController : NFB, FNB
	{
		private readonly HubController hub;

		private readonly AQ.ZP game;

		private readonly HU.GU page;

		private readonly ENB billing;

		private readonly List<HFB> items;

		private readonly JGB facing;

		public int coins;

		public int gems;

		public ShopController(HubController hub, AQ.ZP game, HU.GU page, ENB billing, List<HFB> items, JGB facing)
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
		public void AI()
		{
			this.game.A(AQ.ZP.WP.F, () =>
			{
				this.game.A(AQ.ZP.WP.A);
				this.hub.Resume();
			});
		}

		public void BI(LFB item)
		{
			this.page.A(true);
			this.billing.BK(((ShopItem)item).id);
		}

		public string CI()
		{
			return "Please wait";
		}

		public void LH()
		{
			this.hub.Close(AQ.ZP.WP.F);
		}

		public List<HFB> XH()
		{
			return this.items;
		}

		public int NG()
		{
			return this.items.FindAll((item) => item.K() == DisplayableShopItemCategory.COSTUME).Count;
		}

		public int YH()
		{
			return this.coins;
		}

		public int ZH()
		{
			return this.gems;
		}

		public void WI(string message)
		{
			ME.A(typeof(ShopController)).D("store not available: " + message);
		}

		public void GI(string productId, string message)
		{
			this.page.B("Purchase failed: " + message, GM.MG().A, "OK");
		}

		/// <summary>
		/// A confirmed item grants its amount: energy and health to the hub, coins and gems to the
		/// shop's figures, which it shows again; a costume changes the player's model, its id being
		/// the model name.
		/// </summary>
		public void FI(string productId)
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
					this.facing.Change(productId, this.facing.cic());
					break;
				}
			}
			this.page.D();
			this.page.B("Purchased", GM.MG().A, "OK");
		}

		public void VI(NHB product, string priceText, float price)
		{
			ME.A(typeof(ShopController)).B("product " + (product == null ? "?" : product.bpl) + " " + priceText);
		}
	}
}
