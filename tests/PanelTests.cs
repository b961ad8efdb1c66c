using System;
using System.Collections.Generic;
using A;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The game page (AQ) with its panels and HUD, and the menu bar, built through their own
	/// factories and advanced frame by frame with VI.YC.
	/// </summary>
	[Collection("global")]
	public class PanelTests
	{
		public PanelTests()
		{
			GM.TF(null);
		}

		[Fact]
		public void MenuBarBuildsTheNameFieldAndTheShopRankingAndFreeCoinsButtons()
		{
			RK root = new RK(800f, 600f);
			FT bar = FT.IK(root, VI.TI.A);
			GT main = bar.IK().main;
			Assert.Equal(new SI[] { main.playerNameTextFieldInstance, main.shopButton, main.rankingButton, main.freeCoinsButton }, new[] { main.IK().E(0), main.IK().E(1), main.IK().E(2), main.IK().E(3) });
			PW.OW name = main.playerNameTextFieldInstance.A;
			Assert.Contains(name, root.pages);
			name.no.A("playerName", "Bob");
			SI label = name.main.IK().E(0);
			Assert.Equal("Bob", ((DL)label.elementVisual).A(label));
		}

		private static bool Within(QI inner, float x0, float y0, float x1, float y1)
		{
			return inner.mk.av >= x0 && inner.mk.aw >= y0 && inner.mk.av + inner.ml.A <= x1 && inner.mk.aw + inner.ml.B <= y1;
		}

		[Fact]
		public void ShopUpgradeAndCloseButtonsLieWholeAndApartInEitherEdition()
		{
			BQ main = null;
			foreach(string edition in new[] { "doom2", null })
			{
				GM.TF(edition);
				AQ screen = Game(new RK(800f, 480f));
				screen.IK().A(AQ.ZP.WP.E);
				screen.IK().A(AQ.ZP.WP.C);
				screen.YC(0.4f);
				main = screen.IK().main;
				GT menu = main.hubScreen.menuBarInstance.A.main;
				Assert.True(Within(menu.shopButton.rect, 0f, 0f, 800f, menu.rankingButton.rect.mk.aw));
				BT bar = main.levelUpScreenInstance.A.main.levelUpScreen.levelUpPanel.upgradeButtonBar;
				QI energy = bar.energyUpgradeButton.A.main.upgradeButton.rect;
				Assert.True(Within(bar.speedUpgradeButton.A.main.upgradeButton.rect, energy.mk.av + energy.ml.A, 0f, 800f, 480f));
			}
			Assert.True(Within(main.cannotPlayScreenInstance.A.main.mainPage.closeButtonZone.rect, 0f, 0f, 800f, 480f));
		}

		private static AQ Game(RK root)
		{
			AQ screen = AQ.IK(root, VI.TI.A);
			screen.IK().H();
			return screen;
		}

		private static SI[] Panels(BQ main)
		{
			return new SI[] { main.startScreenInstance, main.rankingScreenInstance, main.cannotPlayScreenInstance, main.applicationRatingScreenInstance, main.levelUpScreenInstance, main.shopPanelInstance, main.successPanelInstance, main.freeCoinsPanelInstance, main.friendAddingPanelInstance, main.messagePanelInstance, main.startPushPanelInstance };
		}

		private static SI[] Hud(BQ main)
		{
			GT menu = main.hubScreen.menuBarInstance.A.main;
			return new SI[] { menu.playerNameTextFieldInstance, menu.rankingButton, menu.freeCoinsButton, menu.shopButton, main.hubScreen.refillEnergyButton, main.hubScreen.refillHealthButton, main.hubScreen.refillTreasureButton };
		}

		private static bool[] Shown(SI[] elements)
		{
			return Array.ConvertAll(elements, element => element.visible);
		}

		[Fact]
		public void GamePageBuildsEveryPanelAndHudAndRegistersTheirPages()
		{
			RK root = new RK(800f, 600f);
			BQ main = AQ.IK(root, VI.TI.A).IK().main;
			Assert.Equal(12, main.IK().D());
			Assert.Equal(new SI[] { main.startScreenInstance, main.hubScreen }, new[] { main.IK().E(0), main.IK().E(1) });
			Assert.Subset(new HashSet<WI>(root.pages), new HashSet<WI> { main.startScreenInstance.A, main.hubScreen.menuBarInstance.A, main.rankingScreenInstance.A, main.cannotPlayScreenInstance.A, main.applicationRatingScreenInstance.A, main.levelUpScreenInstance.A, main.shopPanelInstance.A, main.successPanelInstance.A, main.freeCoinsPanelInstance.A, main.friendAddingPanelInstance.A, main.messagePanelInstance.A, main.startPushPanelInstance.A });
			Assert.Equal(800f, main.rect.ml.A);
		}

		[Fact]
		public void SetupHidesEveryPanelAndHudGroupAndRunsOnlyOnce()
		{
			AQ screen = AQ.IK(new RK(800f, 600f), VI.TI.A);
			AQ.ZP page = screen.IK();
			page.H();
			Assert.All(Panels(page.main), panel => Assert.False(panel.visible || panel.C));
			Assert.All(Hud(page.main), element => Assert.False(element.visible));
			foreach(AQ.ZP.WP id in Enum.GetValues(typeof(AQ.ZP.WP)))
			{
				page.A(id);
			}
			Assert.All(Panels(page.main), panel => Assert.True(panel.visible && panel.C));
			Assert.Throws<ArgumentException>(() => page.H());
		}

		[Fact]
		public void ShownPanelSlidesInAndTheHudFollowsAtOnce()
		{
			AQ screen = Game(new RK(800f, 600f));
			BQ main = screen.IK().main;
			screen.IK().A(AQ.ZP.WP.C);
			Assert.Equal(new[] { true, true, true, true, false, false, false }, Shown(Hud(main)));
			screen.YC(0.15f);
			Assert.Equal(400f, main.cannotPlayScreenInstance.rect.mk.av, 3);
			screen.YC(0.2f);
			Assert.Equal(0f, main.cannotPlayScreenInstance.rect.mk.av);
			// Only the start screen, cannot-play and success panels keep the name field and the menu.
			foreach(AQ.ZP.WP id in Enum.GetValues(typeof(AQ.ZP.WP)))
			{
				screen.IK().A(id);
				screen.YC(0.4f);
				bool kept = id == AQ.ZP.WP.A || id == AQ.ZP.WP.C || id == AQ.ZP.WP.G;
				Assert.Equal(new[] { kept, kept, kept, kept, false, false, false }, Shown(Hud(main)));
			}
		}

		[Fact]
		public void HiddenPanelSlidesOutThenHidesAndCallsBackAndTheHudCanBeHidden()
		{
			AQ screen = Game(new RK(800f, 600f));
			AQ.ZP page = screen.IK();
			page.A(AQ.ZP.WP.G);
			screen.YC(0.4f);
			int calls = 0;
			page.A(AQ.ZP.WP.G, () => calls++);
			page.A();
			Assert.True(page.main.successPanelInstance.visible);
			Assert.False(page.main.successPanelInstance.C);
			screen.YC(0.15f);
			Assert.Equal(-400f, page.main.successPanelInstance.rect.mk.av, 3);
			screen.YC(0.2f);
			Assert.Equal(1, calls);
			Assert.False(page.main.successPanelInstance.visible);
			Assert.All(Hud(page.main), element => Assert.False(element.visible));
		}

		[Fact]
		public void PanelWithNoRegisteredAnimationNeverCallsOnShownAndHidesAtOnce()
		{
			AQ screen = Game(new RK(800f, 600f));
			OQ shop = screen.IK().main.shopPanelInstance;
			shop.IK(ZPB.A(16662), null);
			shop.IK(ZPB.A(16635), null);
			screen.IK().A(AQ.ZP.WP.F);
			screen.YC(0.1f);
			// The shop panel's onShown would have started sliding the shop's title in from above.
			Assert.Equal(0f, shop.A.main.shopPanel.shopTitle.rect.mk.aw);
			Assert.Equal(0f, shop.rect.mk.av);
			int calls = 0;
			screen.IK().A(AQ.ZP.WP.F, () => calls++);
			Assert.Equal(1, calls);
			Assert.False(shop.visible);
		}
	}
}
