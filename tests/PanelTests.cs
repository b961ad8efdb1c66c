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
		public void M4_MenuBarBuildsTheNameFieldAndTheShopRankingAndFreeCoinsButtons()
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
			Assert.Equal(new[] { 655f, 240f, 120f, 40f }, new[] { main.shopButton.rect.mk.av, main.shopButton.rect.mk.aw, main.shopButton.rect.ml.A, main.shopButton.rect.ml.B });
		}
	}
}
