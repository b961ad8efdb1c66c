using System.Collections.Generic;
using A;
using rocketBird.ingame.states.hub.shop;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The shop screen (HU) and the friend-adding screen (WO) through their own factories, taps
	/// through RK.Touch and frames through VI.YC.
	/// </summary>
	[Collection("global")]
	public class ShopTests
	{
		private readonly RK root = new RK(800f, 600f);

		public ShopTests()
		{
			GM.TF(null);
		}

		private bool Tap(VI screen, SI element)
		{
			screen.YC(0f);
			return this.root.Touch(element.rect.mk.av + element.rect.ml.A / 2f, element.rect.mk.aw + element.rect.ml.B / 2f, false);
		}

		private static string Key(LV tabs, int index)
		{
			return ((FL)tabs.IK().E(index).elementVisual).JK;
		}

		[Fact]
		public void ShopBuildsPanelButtonsOverlayAndPopup()
		{
			IU main = HU.IK(this.root, VI.TI.A).IK().main;
			Assert.Equal(new SI[] { main.shopPanel, main.backButton, main.playButton, main.blockingElement, main.buyResultPopup }, new[] { main.IK().E(0), main.IK().E(1), main.IK().E(2), main.IK().E(3), main.IK().E(4) });
			Assert.False(main.blockingElement.visible || main.buyResultPopup.visible);
			Assert.Equal(new[] { 40f, 120f, 720f, 390f }, new[] { main.shopPanel.shopItemsList.itemsBg.rect.mk.av, main.shopPanel.shopItemsList.itemsBg.rect.mk.aw, main.shopPanel.shopItemsList.itemsBg.rect.ml.A, main.shopPanel.shopItemsList.itemsBg.rect.ml.B });
		}

		[Fact]
		public void AppearSlidesTheTitleInFromAbove()
		{
			HU shop = HU.IK(this.root, VI.TI.A);
			ShopTitle title = shop.IK().main.shopPanel.shopTitle;
			shop.IK().B();
			shop.YC(0.15f);
			Assert.Equal(-36f, title.rect.mk.aw, 3);
			shop.YC(0.2f);
			Assert.Equal(0f, title.rect.mk.aw);
		}

		[Fact]
		public void TabTapShowsItsCategoryAndPressesThatTab()
		{
			HU shop = HU.IK(this.root, VI.TI.A);
			TU panel = shop.IK().main.shopPanel;
			panel.shopItemsList.itemsBg.IK(new List<HFB> { new ShopItem("COINS", DisplayableShopItemCategory.COINS, 1f, 1), new ShopItem("GEMS", DisplayableShopItemCategory.GEMS, 1f, 1) });
			// Both ends of the tab row and one between.
			DisplayableShopItemCategory[] categories = { DisplayableShopItemCategory.ENERGY, DisplayableShopItemCategory.HEALTH, DisplayableShopItemCategory.COINS, DisplayableShopItemCategory.GEMS, DisplayableShopItemCategory.COSTUME };
			shop.YC(0f);
			float[] size = { panel.thumbsPanel.IK().E(2).rect.ml.A, panel.thumbsPanel.IK().E(2).rect.ml.B };
			foreach(int tab in new[] { 4, 0, 2 })
			{
				Assert.True(this.Tap(shop, panel.thumbsPanel.IK().E(tab)));
				Assert.Equal(categories[tab], panel.shopItemsList.itemsBg.category);
				for(int i = 0; i < 5; i++)
				{
					Assert.Equal(i == tab ? "tabButtonDown" : "TabButton", Key(panel.thumbsPanel, i));
				}
			}
			Assert.Equal(1, panel.shopItemsList.itemsBg.itemsContainer.IK().D());
			// The pressed tab's sprite, which the atlas lacks, keeps the size of the one it replaces.
			shop.YC(0f);
			Assert.Equal(size, new[] { panel.thumbsPanel.IK().E(2).rect.ml.A, panel.thumbsPanel.IK().E(2).rect.ml.B });
		}

		[Fact]
		public void ItemSelectionAndScrollPositionMoveTheRows()
		{
			HU shop = HU.IK(this.root, VI.TI.A);
			HU.GU page = shop.IK();
			ShopItemsBackground list = page.main.shopPanel.shopItemsList.itemsBg;
			ShopItem chosen = new ShopItem("HEALTH", DisplayableShopItemCategory.HEALTH, 1f, 1);
			list.IK(new List<HFB> { new ShopItem("HEALTH", DisplayableShopItemCategory.HEALTH, 1f, 1), new ShopItem("COINS", DisplayableShopItemCategory.COINS, 1f, 1), chosen });
			page.A(DisplayableShopItemCategory.HEALTH, false);
			Assert.False(page.cex());
			page.A(chosen, true);
			Assert.True(page.cex());
			Assert.Equal(new[] { false, true }, new[] { list.itemsContainer.IK().E(0).IK().E(0).visible, list.itemsContainer.IK().E(1).IK().E(0).visible });
			page.A(30f);
			shop.YC(0f);
			Assert.Equal(30f, page.cey());
			Assert.Equal(new[] { 90f, 150f }, new[] { list.itemsContainer.IK().E(0).rect.mk.aw, list.itemsContainer.IK().E(1).rect.mk.aw });
			page.A(chosen, false);
			Assert.False(page.cex());
		}

		[Fact]
		public void OverlayBlocksInputAndOnlyADismissibleMessageClosesIt()
		{
			HU shop = HU.IK(this.root, VI.TI.A);
			HU.GU page = shop.IK();
			ShopController controller = new ShopController(null, null, page, null, new List<HFB>(), null);
			page.A(controller);
			page.A(true);
			LU message = page.main.blockingElement.inAppMessage;
			Assert.Equal(controller.CI(), message.IK().texts.B(ZPB.A(21076)));
			Assert.True(this.Tap(shop, message));
			Assert.True(page.main.blockingElement.visible);
			Assert.True(this.root.Touch(1f, 1f, false));
			page.A("bought");
			this.Tap(shop, message);
			Assert.False(page.main.blockingElement.visible);
		}

		[Fact]
		public void BuyResultPopupShowsTitleAndLogoAndClosesOrOpensItsCategory()
		{
			HU shop = HU.IK(this.root, VI.TI.A);
			HU.GU page = shop.IK();
			MU popup = page.main.buyResultPopup;
			page.A(new ShopController(null, null, page, null, new List<HFB>(), null));
			page.B("Thanks!", ZPB.A(11149), "OK");
			Assert.True(popup.visible && page.main.blockingElement.visible);
			Assert.Equal("Thanks!", page.no.B(ZPB.A(20996)));
			Assert.Equal(-5f, ((UK)popup.logo.layout).se.D);
			this.Tap(shop, popup.closeButton);
			Assert.False(popup.visible || page.main.blockingElement.visible);
			page.A("Thanks for buying the gems!", ZPB.A(11149), "Gems", DisplayableShopItemCategory.GEMS);
			Assert.Equal(0f, ((UK)popup.logo.layout).se.D);
			this.Tap(shop, popup.shopButton);
			Assert.Equal(DisplayableShopItemCategory.GEMS, page.main.shopPanel.shopItemsList.itemsBg.category);
			Assert.False(popup.visible || page.main.blockingElement.visible);
		}

		[Fact]
		public void FriendAddingBuildsWithItsTextEntryTakingTheInput()
		{
			WO screen = WO.IK(this.root, VI.TI.A);
			XO main = screen.IK().main;
			Assert.Equal(new SI[] { main.friendAddingScreen, main.blockingElement, main.friendAddingResultPopup }, new[] { main.IK().E(0), main.IK().E(1), main.IK().E(2) });
			Assert.False(main.blockingElement.visible || main.friendAddingResultPopup.visible);
			Assert.Equal(string.Empty, main.friendAddingScreen.panel.text);
			Assert.True(this.root.Key(YD.E));
		}

		[Fact]
		public void ResultPopupBlocksInputUntilClosedByOkOrCloseZone()
		{
			WO screen = WO.IK(this.root, VI.TI.A);
			WO.VO page = screen.IK();
			page.A("Added Bob");
			Assert.Equal("Added Bob", page.no.B("friendAddingResultValue"));
			Assert.True(page.main.blockingElement.visible && page.main.friendAddingResultPopup.visible);
			screen.YC(0f);
			Assert.True(this.root.Touch(1f, 1f, false));
			Assert.True(this.root.Touch(1f, 1f, true));
			this.Tap(screen, page.main.friendAddingResultPopup.okButton);
			Assert.False(page.main.blockingElement.visible || page.main.friendAddingResultPopup.visible);
			page.A("Added Bob");
			this.Tap(screen, page.main.friendAddingResultPopup.closeButton);
			Assert.False(page.main.blockingElement.visible || page.main.friendAddingResultPopup.visible);
		}
	}
}
