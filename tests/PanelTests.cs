using System;
using System.Collections.Generic;
using A;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The game page (GameScreen) with its panels and HUD, and the menu bar, built through their own
	/// factories and advanced frame by frame with InterfaceScreen.Frame.
	/// </summary>
	[Collection("global")]
	public class PanelTests
	{
		public PanelTests()
		{
			// The sprite catalogue is static and other tests select another edition; each test
			// starts from the default.
			SpriteCatalogue.SelectEdition(null);
		}

		[Fact]
		public void MenuBarBuildsTheNameFieldAndTheShopRankingAndFreeCoinsButtons()
		{
			RootContext root = new RootContext(800f, 600f);
			MenuBarScreen bar = MenuBarScreen.Create(root, InterfaceScreen.Signature.A);
			MenuBarRoot main = bar.GetPage().main;
			// The name field comes first, then the shop, ranking and free coins buttons, in
			// manager order.
			Assert.Equal(new Element[] { main.playerNameTextFieldInstance, main.shopButton, main.rankingButton, main.freeCoinsButton }, new[] { main.GetManager().GetChild(0), main.GetManager().GetChild(1), main.GetManager().GetChild(2), main.GetManager().GetChild(3) });
			PlayerNameScreen.Page name = main.playerNameTextFieldInstance.page;
			Assert.Contains(name, root.pages);
			name.texts.Set("playerName", "Bob");
			Element label = name.main.GetManager().GetChild(0);
			Assert.Equal("Bob", ((TextVisual)label.elementVisual).GetShownText(label));
		}

		private static bool Within(ScreenRect inner, float x0, float y0, float x1, float y1)
		{
			// True when the rect lies wholly inside the box; touching an edge counts. A 20 by 20
			// rect at 10,10 is within 0,0 to 30,30.
			return inner.position.x >= x0 && inner.position.y >= y0 && inner.position.x + inner.size.width <= x1 && inner.position.y + inner.size.height <= y1;
		}

		[Fact]
		public void ShopUpgradeAndCloseButtonsLieWholeAndApartInEitherEdition()
		{
			GameRoot main = null;
			// The default edition runs last, so later tests and the assert after the loop see it.
			foreach(string edition in new[] { "doom2", null })
			{
				SpriteCatalogue.SelectEdition(edition);
				GameScreen screen = Game(new RootContext(800f, 480f));
				screen.GetPage().ShowPanel(GameScreen.Page.PanelId.E);
				screen.GetPage().ShowPanel(GameScreen.Page.PanelId.C);
				// 0.4 s lets both slides finish before any rect is read.
				screen.Frame(0.4f);
				main = screen.GetPage().main;
				MenuBarRoot menu = main.hubScreen.menuBarInstance.page.main;
				// The shop button must end at or above the ranking button's top.
				Assert.True(Within(menu.shopButton.rect, 0f, 0f, 800f, menu.rankingButton.rect.position.y));
				UpgradeButtonBar bar = main.levelUpScreenInstance.page.main.levelUpScreen.levelUpPanel.upgradeButtonBar;
				ScreenRect energy = bar.energyUpgradeButton.page.main.upgradeButton.rect;
				// The speed button must start at or after the energy button's right edge.
				Assert.True(Within(bar.speedUpgradeButton.page.main.upgradeButton.rect, energy.position.x + energy.size.width, 0f, 800f, 480f));
			}
			// main is the one from the last pass, the default edition.
			Assert.True(Within(main.cannotPlayScreenInstance.page.main.mainPage.closeButtonZone.rect, 0f, 0f, 800f, 480f));
		}

		private static GameScreen Game(RootContext root)
		{
			GameScreen screen = GameScreen.Create(root, InterfaceScreen.Signature.A);
			screen.GetPage().Setup();
			return screen;
		}

		private static Element[] Panels(GameRoot main)
		{
			return new Element[] { main.startScreenInstance, main.rankingScreenInstance, main.cannotPlayScreenInstance, main.applicationRatingScreenInstance, main.levelUpScreenInstance, main.shopPanelInstance, main.successPanelInstance, main.freeCoinsPanelInstance, main.friendAddingPanelInstance, main.messagePanelInstance, main.startPushPanelInstance };
		}

		private static Element[] Hud(GameRoot main)
		{
			MenuBarRoot menu = main.hubScreen.menuBarInstance.page.main;
			return new Element[] { menu.playerNameTextFieldInstance, menu.rankingButton, menu.freeCoinsButton, menu.shopButton, main.hubScreen.refillEnergyButton, main.hubScreen.refillHealthButton, main.hubScreen.refillTreasureButton };
		}

		private static bool[] Shown(Element[] elements)
		{
			return Array.ConvertAll(elements, element => element.visible);
		}

		[Fact]
		public void GamePageBuildsEveryPanelAndHudAndRegistersTheirPages()
		{
			RootContext root = new RootContext(800f, 600f);
			GameRoot main = GameScreen.Create(root, InterfaceScreen.Signature.A).GetPage().main;
			// Twelve children in all; only the first two are checked by position.
			Assert.Equal(12, main.GetManager().GetCount());
			Assert.Equal(new Element[] { main.startScreenInstance, main.hubScreen }, new[] { main.GetManager().GetChild(0), main.GetManager().GetChild(1) });
			Assert.Subset(new HashSet<InterfacePage>(root.pages), new HashSet<InterfacePage> { main.startScreenInstance.page, main.hubScreen.menuBarInstance.page, main.rankingScreenInstance.page, main.cannotPlayScreenInstance.page, main.applicationRatingScreenInstance.page, main.levelUpScreenInstance.page, main.shopPanelInstance.page, main.successPanelInstance.page, main.freeCoinsPanelInstance.page, main.friendAddingPanelInstance.page, main.messagePanelInstance.page, main.startPushPanelInstance.page });
			Assert.Equal(800f, main.rect.size.width);
		}

		[Fact]
		public void SetupHidesEveryPanelAndHudGroupAndRunsOnlyOnce()
		{
			GameScreen screen = GameScreen.Create(new RootContext(800f, 600f), InterfaceScreen.Signature.A);
			GameScreen.Page page = screen.GetPage();
			page.Setup();
			// Setup leaves every panel both hidden and not interactive, and hides the whole HUD.
			Assert.All(Panels(page.main), panel => Assert.False(panel.visible || panel.interactive));
			Assert.All(Hud(page.main), element => Assert.False(element.visible));
			foreach(GameScreen.Page.PanelId id in Enum.GetValues(typeof(GameScreen.Page.PanelId)))
			{
				page.ShowPanel(id);
			}
			Assert.All(Panels(page.main), panel => Assert.True(panel.visible && panel.interactive));
			// A second Setup throws ArgumentException.
			Assert.Throws<ArgumentException>(() => page.Setup());
		}

		[Fact]
		public void ShownPanelSlidesInAndTheHudFollowsAtOnce()
		{
			GameScreen screen = Game(new RootContext(800f, 600f));
			GameRoot main = screen.GetPage().main;
			screen.GetPage().ShowPanel(GameScreen.Page.PanelId.C);
			// The HUD changes as soon as the panel is shown, before any frame. The flags follow
			// Hud's order: name field, ranking, free coins, shop, then the three refill buttons.
			Assert.Equal(new[] { true, true, true, true, false, false, false }, Shown(Hud(main)));
			screen.Frame(0.15f);
			// At 0.15 s the panel is at 400 on an 800-wide root; after 0.35 s it is at 0.
			Assert.Equal(400f, main.cannotPlayScreenInstance.rect.position.x, 3);
			screen.Frame(0.2f);
			Assert.Equal(0f, main.cannotPlayScreenInstance.rect.position.x);
			// Only the start screen, cannot-play and success panels keep the name field and the menu.
			foreach(GameScreen.Page.PanelId id in Enum.GetValues(typeof(GameScreen.Page.PanelId)))
			{
				screen.GetPage().ShowPanel(id);
				// Each panel gets 0.4 s to settle before the HUD is checked.
				screen.Frame(0.4f);
				bool kept = id == GameScreen.Page.PanelId.A || id == GameScreen.Page.PanelId.C || id == GameScreen.Page.PanelId.G;
				Assert.Equal(new[] { kept, kept, kept, kept, false, false, false }, Shown(Hud(main)));
			}
		}

		[Fact]
		public void HiddenPanelSlidesOutThenHidesAndCallsBackAndTheHudCanBeHidden()
		{
			GameScreen screen = Game(new RootContext(800f, 600f));
			GameScreen.Page page = screen.GetPage();
			page.ShowPanel(GameScreen.Page.PanelId.G);
			screen.Frame(0.4f);
			int calls = 0;
			page.HidePanel(GameScreen.Page.PanelId.G, () => calls++);
			page.HideHud();
			// While sliding out the panel stays visible but stops taking input.
			Assert.True(page.main.successPanelInstance.visible);
			Assert.False(page.main.successPanelInstance.interactive);
			screen.Frame(0.15f);
			// It leaves to the left: at 0.15 s it is at -400.
			Assert.Equal(-400f, page.main.successPanelInstance.rect.position.x, 3);
			screen.Frame(0.2f);
			// The callback runs once, only after the slide ends, and the panel is then hidden.
			Assert.Equal(1, calls);
			Assert.False(page.main.successPanelInstance.visible);
			Assert.All(Hud(page.main), element => Assert.False(element.visible));
		}

		[Fact]
		public void PanelWithNoRegisteredAnimationNeverCallsOnShownAndHidesAtOnce()
		{
			GameScreen screen = Game(new RootContext(800f, 600f));
			ShopHost shop = screen.GetPage().main.shopPanelInstance;
			// Null animations under both names stand in for the shop panel's own.
			shop.AddAnimation(ZPB.A(16662), null);
			shop.AddAnimation(ZPB.A(16635), null);
			screen.GetPage().ShowPanel(GameScreen.Page.PanelId.F);
			screen.Frame(0.1f);
			// The shop panel's onShown would have started sliding the shop's title in from above.
			Assert.Equal(0f, shop.page.main.shopPanel.shopTitle.rect.position.y);
			// With no animation the panel is in place after a single frame.
			Assert.Equal(0f, shop.rect.position.x);
			int calls = 0;
			screen.GetPage().HidePanel(GameScreen.Page.PanelId.F, () => calls++);
			// The callback runs at once, before any frame.
			Assert.Equal(1, calls);
			Assert.False(shop.visible);
		}
	}
}
