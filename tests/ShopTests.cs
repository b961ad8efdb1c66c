using System.Collections.Generic;
using A;
using rocketBird.ingame.states.hub.shop;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The shop screen (ShopScreen) and the friend-adding screen (FriendAddingScreen) through their own factories, taps
	/// through RootContext.Touch and frames through InterfaceScreen.Frame.
	/// </summary>
	[Collection("global")]
	public class ShopTests
	{
		private readonly RootContext root = new RootContext(800f, 600f);

		public ShopTests()
		{
			SpriteCatalogue.SelectEdition(null);
		}

		private bool Tap(InterfaceScreen screen, Element element)
		{
			// A zero-length frame lays the rects out before they are read; the tap lands on the
			// element's centre.
			screen.Frame(0f);
			return this.root.Touch(element.rect.position.x + element.rect.size.width / 2f, element.rect.position.y + element.rect.size.height / 2f, false);
		}

		private static string Key(ShopTabRow tabs, int index)
		{
			// A tab's state shows only in its sprite name.
			return ((SpriteVisual)tabs.GetManager().GetChild(index).elementVisual).spriteName;
		}

		[Fact]
		public void ShopBuildsPanelButtonsOverlayAndPopup()
		{
			ShopRoot main = ShopScreen.Create(this.root, InterfaceScreen.Signature.A).GetPage().main;
			// The overlay and the popup come after the panel and buttons in manager order.
			Assert.Equal(new Element[] { main.shopPanel, main.backButton, main.playButton, main.blockingElement, main.buyResultPopup }, new[] { main.GetManager().GetChild(0), main.GetManager().GetChild(1), main.GetManager().GetChild(2), main.GetManager().GetChild(3), main.GetManager().GetChild(4) });
			Assert.False(main.blockingElement.visible || main.buyResultPopup.visible);
			// On the 800 by 600 root the list leaves 40 pixels each side (40 + 720 + 40 = 800) and
			// 90 below (600 - 120 - 390).
			Assert.Equal(new[] { 40f, 120f, 720f, 390f }, new[] { main.shopPanel.shopItemsList.itemsBg.rect.position.x, main.shopPanel.shopItemsList.itemsBg.rect.position.y, main.shopPanel.shopItemsList.itemsBg.rect.size.width, main.shopPanel.shopItemsList.itemsBg.rect.size.height });
		}

		[Fact]
		public void AppearSlidesTheTitleInFromAbove()
		{
			ShopScreen shop = ShopScreen.Create(this.root, InterfaceScreen.Signature.A);
			ShopTitle title = shop.GetPage().main.shopPanel.shopTitle;
			shop.GetPage().Show();
			shop.Frame(0.15f);
			// At 0.15 s the title is 36 pixels above its place; after 0.35 s it is at 0.
			Assert.Equal(-36f, title.rect.position.y, 3);
			shop.Frame(0.2f);
			Assert.Equal(0f, title.rect.position.y);
		}

		[Fact]
		public void TabTapShowsItsCategoryAndPressesThatTab()
		{
			ShopScreen shop = ShopScreen.Create(this.root, InterfaceScreen.Signature.A);
			ShopPanel panel = shop.GetPage().main.shopPanel;
			panel.shopItemsList.itemsBg.SetItems(new List<DisplayableShopItem> { new ShopItem("COINS", DisplayableShopItemCategory.COINS, 1f, 1), new ShopItem("GEMS", DisplayableShopItemCategory.GEMS, 1f, 1) });
			// Both ends of the tab row and one between.
			DisplayableShopItemCategory[] categories = { DisplayableShopItemCategory.ENERGY, DisplayableShopItemCategory.HEALTH, DisplayableShopItemCategory.COINS, DisplayableShopItemCategory.GEMS, DisplayableShopItemCategory.COSTUME };
			shop.Frame(0f);
			// Read before tab 2 is pressed and its sprite changes.
			float[] size = { panel.thumbsPanel.GetManager().GetChild(2).rect.size.width, panel.thumbsPanel.GetManager().GetChild(2).rect.size.height };
			// Last tab, first tab, then a middle one; after each tap only the tapped tab is down.
			foreach(int tab in new[] { 4, 0, 2 })
			{
				Assert.True(this.Tap(shop, panel.thumbsPanel.GetManager().GetChild(tab)));
				Assert.Equal(categories[tab], panel.shopItemsList.itemsBg.category);
				for(int i = 0; i < 5; i++)
				{
					Assert.Equal(i == tab ? "tabButtonDown" : "TabButton", Key(panel.thumbsPanel, i));
				}
			}
			// The last tap chose COINS, and only one of the two items is of that category.
			Assert.Equal(1, panel.shopItemsList.itemsBg.itemsContainer.GetManager().GetCount());
			// The pressed tab's sprite, which the atlas lacks, keeps the size of the one it replaces.
			shop.Frame(0f);
			Assert.Equal(size, new[] { panel.thumbsPanel.GetManager().GetChild(2).rect.size.width, panel.thumbsPanel.GetManager().GetChild(2).rect.size.height });
		}

		[Fact]
		public void ItemSelectionAndScrollPositionMoveTheRows()
		{
			ShopScreen shop = ShopScreen.Create(this.root, InterfaceScreen.Signature.A);
			ShopScreen.Page page = shop.GetPage();
			ShopItemsBackground list = page.main.shopPanel.shopItemsList.itemsBg;
			ShopItem chosen = new ShopItem("HEALTH", DisplayableShopItemCategory.HEALTH, 1f, 1);
			list.SetItems(new List<DisplayableShopItem> { new ShopItem("HEALTH", DisplayableShopItemCategory.HEALTH, 1f, 1), new ShopItem("COINS", DisplayableShopItemCategory.COINS, 1f, 1), chosen });
			page.ShowCategory(DisplayableShopItemCategory.HEALTH, false);
			Assert.False(page.HasSelectedItem());
			page.SelectItem(chosen, true);
			Assert.True(page.HasSelectedItem());
			// Only the chosen item's row shows its marker; it is the second HEALTH row.
			Assert.Equal(new[] { false, true }, new[] { list.itemsContainer.GetManager().GetChild(0).GetManager().GetChild(0).visible, list.itemsContainer.GetManager().GetChild(1).GetManager().GetChild(0).visible });
			page.SetScrollPosition(30f);
			shop.Frame(0f);
			Assert.Equal(30f, page.GetScrollPosition());
			// At scroll 30 the two rows sit at 90 and 150, 60 apart.
			Assert.Equal(new[] { 90f, 150f }, new[] { list.itemsContainer.GetManager().GetChild(0).rect.position.y, list.itemsContainer.GetManager().GetChild(1).rect.position.y });
			page.SelectItem(chosen, false);
			Assert.False(page.HasSelectedItem());
		}

		[Fact]
		public void OverlayBlocksInputAndOnlyADismissibleMessageClosesIt()
		{
			ShopScreen shop = ShopScreen.Create(this.root, InterfaceScreen.Signature.A);
			ShopScreen.Page page = shop.GetPage();
			ShopController controller = new ShopController(null, null, page, null, new List<DisplayableShopItem>(), null);
			page.SetController(controller);
			page.SetBlocked(true);
			ShopInAppMessage message = page.main.blockingElement.inAppMessage;
			Assert.Equal(controller.GetBlockingMessage(), message.GetManager().texts.Get(ZPB.A(21076)));
			// A tap on the message is taken but leaves the overlay up.
			Assert.True(this.Tap(shop, message));
			Assert.True(page.main.blockingElement.visible);
			// Touches elsewhere are taken too while the overlay is up.
			Assert.True(this.root.Touch(1f, 1f, false));
			page.ShowMessage("bought");
			// After a message, one tap on it closes the overlay.
			this.Tap(shop, message);
			Assert.False(page.main.blockingElement.visible);
		}

		[Fact]
		public void BuyResultPopupShowsTitleAndLogoAndClosesOrOpensItsCategory()
		{
			ShopScreen shop = ShopScreen.Create(this.root, InterfaceScreen.Signature.A);
			ShopScreen.Page page = shop.GetPage();
			BuyResultPopup popup = page.main.buyResultPopup;
			page.SetController(new ShopController(null, null, page, null, new List<DisplayableShopItem>(), null));
			page.ShowBuyResult("Thanks!", ZPB.A(11149), "OK");
			Assert.True(popup.visible && page.main.blockingElement.visible);
			Assert.Equal("Thanks!", page.texts.Get(ZPB.A(20996)));
			// Without a category the logo sits 5 pixels up; with one it sits at 0.
			Assert.Equal(-5f, ((PivotLayout)popup.logo.layout).anchor.pixelY);
			this.Tap(shop, popup.closeButton);
			Assert.False(popup.visible || page.main.blockingElement.visible);
			page.ShowBuyResult("Thanks for buying the gems!", ZPB.A(11149), "Gems", DisplayableShopItemCategory.GEMS);
			Assert.Equal(0f, ((PivotLayout)popup.logo.layout).anchor.pixelY);
			// The shop button opens the popup's category and closes both popup and overlay.
			this.Tap(shop, popup.shopButton);
			Assert.Equal(DisplayableShopItemCategory.GEMS, page.main.shopPanel.shopItemsList.itemsBg.category);
			Assert.False(popup.visible || page.main.blockingElement.visible);
		}

		[Fact]
		public void FriendAddingBuildsWithItsTextEntryTakingTheInput()
		{
			FriendAddingScreen screen = FriendAddingScreen.Create(this.root, InterfaceScreen.Signature.A);
			FriendAddingRoot main = screen.GetPage().main;
			Assert.Equal(new Element[] { main.friendAddingScreen, main.blockingElement, main.friendAddingResultPopup }, new[] { main.GetManager().GetChild(0), main.GetManager().GetChild(1), main.GetManager().GetChild(2) });
			Assert.False(main.blockingElement.visible || main.friendAddingResultPopup.visible);
			Assert.Equal(string.Empty, main.friendAddingScreen.panel.text);
			// The friend name entry takes key input as soon as the screen is built.
			Assert.True(this.root.Key(InputKey.E));
		}

		[Fact]
		public void ResultPopupBlocksInputUntilClosedByOkOrCloseZone()
		{
			FriendAddingScreen screen = FriendAddingScreen.Create(this.root, InterfaceScreen.Signature.A);
			FriendAddingScreen.Page page = screen.GetPage();
			page.ShowResult("Added Bob");
			Assert.Equal("Added Bob", page.texts.Get("friendAddingResultValue"));
			Assert.True(page.main.blockingElement.visible && page.main.friendAddingResultPopup.visible);
			screen.Frame(0f);
			Assert.True(this.root.Touch(1f, 1f, false));
			// While the popup is up, touches are taken with the last flag false or true.
			Assert.True(this.root.Touch(1f, 1f, true));
			this.Tap(screen, page.main.friendAddingResultPopup.okButton);
			Assert.False(page.main.blockingElement.visible || page.main.friendAddingResultPopup.visible);
			page.ShowResult("Added Bob");
			// The close zone closes it as the OK button does.
			this.Tap(screen, page.main.friendAddingResultPopup.closeButton);
			Assert.False(page.main.blockingElement.visible || page.main.friendAddingResultPopup.visible);
		}
	}
}
