using System.Collections.Generic;
using A;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The UI framework through the first commit's screens and elements: building, layout, input,
	/// animations and text binding, advanced frame by frame with VI.YC. Elements a test adds go on
	/// the page of the sky screen (PV), which has no handlers of its own.
	/// </summary>
	[Collection("global")]
	public class UiTests
	{
		private static SI Box(WI page, float[] anchors, SI parent)
		{
			SI element = new SI(page);
			element.elementVisual = CL.A;
			element.layout = new WK(anchors, new float[4]);
			element.IK(new IJ());
			parent.IK().A(element);
			return element;
		}

		public UiTests()
		{
			GM.TF(null);
		}

		[Fact]
		public void FreeCoinsScreenBuildsAndSlidesInOnItsInitEvent()
		{
			CO screen = CO.IK(new RK(800f, 600f), VI.TI.A);
			FO panel = screen.IK().main.freeCoinsScreen.freeCoinsPanel;
			Assert.False(panel.contentPanel.visible);
			Assert.False(panel.contentPanelIOS.visible);
			Assert.Equal("Facebook Login is NOT active!", ((DL)panel.IK().E(0).elementVisual).A(panel.IK().E(0)));
			EO sliding = screen.IK().main.freeCoinsScreen;
			Assert.Equal(800f, sliding.rect.mk.av);
			screen.YC(0.15f);
			Assert.Equal(400f, sliding.rect.mk.av, 3);
			screen.YC(0.2f);
			Assert.Equal(0f, sliding.rect.mk.av);
		}

		[Fact]
		public void FreeCoinsSlideOutEndsAndCallsBack()
		{
			CO screen = CO.IK(new RK(800f, 600f), VI.TI.A);
			screen.YC(0.5f);
			int calls = 0;
			screen.IK().A(() => calls++);
			screen.YC(0.2f);
			Assert.Equal(0, calls);
			screen.YC(0.2f);
			screen.YC(0.2f);
			Assert.Equal(1, calls);
			Assert.Equal(-800f, screen.IK().main.freeCoinsScreen.rect.mk.av);
			Assert.True(screen.IK().main.freeCoinsScreen.visible);
		}

		[Fact]
		public void HelpBannerPlaysItsInitAnimationAndCustomizationUnitBuilds()
		{
			RK root = new RK(480f, 320f);
			PV screen = PV.IK(root, VI.TI.A);
			KV banner = new KV(screen.IK());
			banner.XC(root);
			screen.IK().main.IK().A(banner);
			screen.YC(0f);
			float top = banner.rect.mk.aw;
			screen.YC(0.02f);
			Assert.Equal(top + banner.rect.ml.B, banner.rect.mk.aw);
			HV unit = new HV(screen.IK());
			unit.XC(root);
			Assert.Equal(3, unit.IK().D());
		}

		[Fact]
		public void SkyPageBuildsAndACloneOfTheCloudGetsItsOwnLayout()
		{
			RK root = new RK(400f, 300f);
			PV sky = PV.IK(root, VI.TI.A, BM.A("sky"));
			TV clouds = sky.IK().main.sky.clouds;
			SI template = clouds.cloudRef;
			SI cloud = template.IK(root);
			Assert.IsType<UV>(cloud);
			Assert.NotSame(template.layout, cloud.layout);
			Assert.NotSame(template.elementVisual, cloud.elementVisual);
			((WK)cloud.layout).sj[0] = 50f;
			clouds.IK().A(cloud);
			clouds.IK().B(template);
			sky.YC(0.016f);
			Assert.Equal(50f, cloud.rect.mk.av);
			Assert.Equal(0f, template.rect.mk.av);
			Assert.Equal(1, clouds.IK().D());
		}

		[Fact]
		public void TouchGoesToTheTopMostShownInteractiveElementWithAHandlerWithinItsClippingAncestors()
		{
			RK root = new RK(100f, 100f);
			PV screen = PV.IK(root, VI.TI.A);
			WI page = screen.IK();
			SI panel = Box(page, new float[] { 0f, 0f, 1f, 0.5f }, page.A());
			panel.clipChildren = true;
			SI left = Box(page, new float[] { 0f, 0f, 0.5f, 2f }, panel);
			SI zone = Box(page, new float[] { 0f, 0f, 1f, 1f }, panel);
			zone.color = new NF(1f, 1f, 1f, 0f);
			Box(page, new float[] { 0f, 0f, 1f, 1f }, panel);
			List<SI> pressed = new List<SI>();
			left.AB<PK>(ZPB.A(7792), (s, e) => pressed.Add((SI)s));
			zone.AB<PK>(ZPB.A(7792), (s, e) => pressed.Add((SI)s));
			screen.YC(0f);
			Assert.True(root.Touch(10f, 10f, false));
			Assert.False(root.Touch(10f, 10f, true));
			zone.visible = false;
			root.Touch(10f, 10f, false);
			Assert.False(root.Touch(90f, 10f, false));
			// Below the clipping panel, where only the left element lies.
			Assert.False(root.Touch(10f, 60f, false));
			panel.C = false;
			Assert.False(root.Touch(10f, 10f, false));
			Assert.Equal(new[] { zone, left }, pressed);
		}

		[Fact]
		public void ThreeLabelsShowTheContentInTheOrderItWasSet()
		{
			SI score = new SI(new WI("p", 0L));
			XEB content = new XEB(score);
			score.IK(content);
			DL label = new DL(string.Empty, new A.IK(A.IK.HorizontalAlign.HCENTER, A.IK.VerticalAlign.BOTTOM), "Arial", 20, null, commons.ui.visual.TextFormattingType.NONE);
			YEB labels = new YEB(label, (DL)label.D(), (DL)label.D());
			labels.IK(content);
			content.A("rank", "1");
			content.A("name", "Ann");
			content.A("rank", "2");
			Assert.Equal(new[] { "2", "Ann", string.Empty }, new[] { labels.A(0), labels.A(1), labels.A(2) });
		}

		[Fact]
		public void AnchorAndVisualSizedLayoutsPlaceInTheParent()
		{
			QI parent = new QI(0f, 0f, 200f, 100f);
			WK anchored = new WK(new float[] { 0.5f, 0f, 1f, 0.5f }, new float[] { 10f, 20f, -10f, 0f });
			anchored.A(0f, parent, new RI());
			QI box = anchored.B();
			Assert.Equal(new[] { 110f, 20f, 80f, 30f }, new[] { box.mk.av, box.mk.aw, box.ml.A, box.ml.B });
			FL sprite = new FL(new AJ("s", new AG(), 40, 20, false), new AG(), "a", new BL(1f, 2f));
			UK sized = new UK(sprite, new VK(0.5f, 1f, 0f, -5f), new VK(0.5f, 1f, 0f, 0f));
			sized.A(0f, parent, new RI());
			box = sized.B();
			Assert.Equal(new[] { 80f, 55f, 40f, 40f }, new[] { box.mk.av, box.mk.aw, box.ml.A, box.ml.B });
		}

		[Fact]
		public void KeyReachesEveryShownHandlerAndTextBubblesToAnAncestor()
		{
			RK root = new RK(100f, 100f);
			PV screen = PV.IK(root, VI.TI.A);
			WI page = screen.IK();
			SI first = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.A());
			SI second = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.A());
			SI hidden = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.A());
			Box(page, new float[] { 0f, 0f, 1f, 1f }, second);
			hidden.visible = false;
			List<string> received = new List<string>();
			first.AB<OK>(ZPB.A(7771), (s, e) => received.Add("first " + e.rt));
			second.AB<OK>(ZPB.A(7771), (s, e) => received.Add("second " + e.rt));
			hidden.AB<OK>(ZPB.A(7771), (s, e) => received.Add("hidden " + e.rt));
			Assert.True(root.Key(YD.O));
			Assert.Equal(new[] { "first O", "second O" }, received);
			received.Clear();
			Assert.True(root.Text("Bob"));
			Assert.Equal(new[] { "second F" }, received);
		}
	}
}
