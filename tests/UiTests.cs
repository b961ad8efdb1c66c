using System.Collections.Generic;
using A;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The UI framework through the first commit's screens and elements: building, layout, input,
	/// animations and text binding, advanced frame by frame with InterfaceScreen.Frame. Elements a test adds go on
	/// the page of the sky screen (SkyScreen), which has no handlers of its own.
	/// </summary>
	[Collection("global")]
	public class UiTests
	{
		private static Element Box(InterfacePage page, float[] anchors, Element parent)
		{
			Element element = new Element(page);
			// No visual and zero offsets, so the box's rectangle is its anchors in the parent. The
			// container decorator lets the box hold children.
			element.elementVisual = NoVisual.Instance;
			element.layout = new AnchorLayout(anchors, new float[4]);
			element.AddDecorator(new ContainerDecorator());
			parent.GetManager().Add(element);
			return element;
		}

		public UiTests()
		{
			// Runs before each test because xUnit makes a new instance per test, while the
			// catalogue's edition is static.
			SpriteCatalogue.SelectEdition(null);
		}

		[Fact]
		public void FreeCoinsScreenBuildsAndSlidesInOnItsInitEvent()
		{
			FreeCoinsScreen screen = FreeCoinsScreen.Create(new RootContext(800f, 600f), InterfaceScreen.Signature.A);
			FreeCoinsPanel panel = screen.GetPage().main.freeCoinsScreen.freeCoinsPanel;
			Assert.False(panel.contentPanel.visible);
			Assert.False(panel.contentPanelIOS.visible);
			Assert.Equal("Facebook Login is NOT active!", ((TextVisual)panel.GetManager().GetChild(0).elementVisual).GetShownText(panel.GetManager().GetChild(0)));
			FreeCoinsArea sliding = screen.GetPage().main.freeCoinsScreen;
			// Starts one screen width to the right (800) and is at 400 after 0.15 s. By 0.35 s it
			// is at 0.
			Assert.Equal(800f, sliding.rect.position.x);
			screen.Frame(0.15f);
			Assert.Equal(400f, sliding.rect.position.x, 3);
			screen.Frame(0.2f);
			Assert.Equal(0f, sliding.rect.position.x);
		}

		[Fact]
		public void FreeCoinsSlideOutEndsAndCallsBack()
		{
			FreeCoinsScreen screen = FreeCoinsScreen.Create(new RootContext(800f, 600f), InterfaceScreen.Signature.A);
			screen.Frame(0.5f);
			int calls = 0;
			screen.GetPage().PlayDisappearance(() => calls++);
			// Not finished after 0.2 s but finished by 0.6 s. The page ends at -800 and stays
			// visible.
			screen.Frame(0.2f);
			Assert.Equal(0, calls);
			screen.Frame(0.2f);
			screen.Frame(0.2f);
			Assert.Equal(1, calls);
			Assert.Equal(-800f, screen.GetPage().main.freeCoinsScreen.rect.position.x);
			Assert.True(screen.GetPage().main.freeCoinsScreen.visible);
		}

		[Fact]
		public void HelpBannerPlaysItsInitAnimationAndCustomizationUnitBuilds()
		{
			RootContext root = new RootContext(480f, 320f);
			SkyScreen screen = SkyScreen.Create(root, InterfaceScreen.Signature.A);
			HelpBanner banner = new HelpBanner(screen.GetPage());
			banner.Init(root);
			screen.GetPage().main.GetManager().Add(banner);
			screen.Frame(0f);
			float top = banner.rect.position.y;
			screen.Frame(0.02f);
			// After 0.02 s the banner has moved down by its own height.
			Assert.Equal(top + banner.rect.size.height, banner.rect.position.y);
			CustomizationUnit unit = new CustomizationUnit(screen.GetPage());
			unit.Init(root);
			Assert.Equal(3, unit.GetManager().GetCount());
		}

		[Fact]
		public void SkyPageBuildsAndACloneOfTheCloudGetsItsOwnLayout()
		{
			RootContext root = new RootContext(400f, 300f);
			SkyScreen sky = SkyScreen.Create(root, InterfaceScreen.Signature.A, AtlasRegistry.Get("sky"));
			CloudLayer clouds = sky.GetPage().main.sky.clouds;
			Element template = clouds.cloudRef;
			Element cloud = template.Clone(root);
			Assert.IsType<CloudTemplate>(cloud);
			// A clone that shared its layout or visual would move the template too when its offset
			// is set.
			Assert.NotSame(template.layout, cloud.layout);
			Assert.NotSame(template.elementVisual, cloud.elementVisual);
			((AnchorLayout)cloud.layout).offsets[0] = 50f;
			clouds.GetManager().Add(cloud);
			clouds.GetManager().Remove(template);
			sky.Frame(0.016f);
			Assert.Equal(50f, cloud.rect.position.x);
			Assert.Equal(0f, template.rect.position.x);
			Assert.Equal(1, clouds.GetManager().GetCount());
		}

		[Fact]
		public void TouchGoesToTheTopMostShownInteractiveElementWithAHandlerWithinItsClippingAncestors()
		{
			RootContext root = new RootContext(100f, 100f);
			SkyScreen screen = SkyScreen.Create(root, InterfaceScreen.Signature.A);
			InterfacePage page = screen.GetPage();
			// The panel covers the top half (100 × 50) and clips its children. "left" is 50 × 100
			// and so sticks out below the panel. The zone is fully transparent, and the last box
			// has no handler.
			Element panel = Box(page, new float[] { 0f, 0f, 1f, 0.5f }, page.GetRoot());
			panel.clipChildren = true;
			Element left = Box(page, new float[] { 0f, 0f, 0.5f, 2f }, panel);
			Element zone = Box(page, new float[] { 0f, 0f, 1f, 1f }, panel);
			zone.color = new RgbaColor(1f, 1f, 1f, 0f);
			Box(page, new float[] { 0f, 0f, 1f, 1f }, panel);
			List<Element> pressed = new List<Element>();
			left.AddEventHandler<TouchEventArgs>(ZPB.A(7792), (s, e) => pressed.Add((Element)s));
			zone.AddEventHandler<TouchEventArgs>(ZPB.A(7792), (s, e) => pressed.Add((Element)s));
			screen.Frame(0f);
			// Passes over the topmost box, which has no handler, and reaches the transparent zone.
			Assert.True(root.Touch(10f, 10f, false));
			Assert.False(root.Touch(10f, 10f, true));
			zone.visible = false;
			// With the zone hidden, the touch falls to left.
			root.Touch(10f, 10f, false);
			// At x = 90 only the hidden zone and the handlerless box lie under the point.
			Assert.False(root.Touch(90f, 10f, false));
			// Below the clipping panel, where only the left element lies.
			Assert.False(root.Touch(10f, 60f, false));
			panel.interactive = false;
			// A non-interactive panel blocks touches to all its children.
			Assert.False(root.Touch(10f, 10f, false));
			Assert.Equal(new[] { zone, left }, pressed);
		}

		[Fact]
		public void ThreeLabelsShowTheContentInTheOrderItWasSet()
		{
			Element score = new Element(new InterfacePage("p", 0L));
			LabelContentManager content = new LabelContentManager(score);
			score.SetManager(content);
			TextVisual label = new TextVisual(string.Empty, new A.TextAlign(A.TextAlign.HorizontalAlign.HCENTER, A.TextAlign.VerticalAlign.BOTTOM), "Arial", 20, null, commons.ui.visual.TextFormattingType.NONE);
			ThreeLabelVisual labels = new ThreeLabelVisual(label, (TextVisual)label.Copy(), (TextVisual)label.Copy());
			labels.SetContent(content);
			// Each key keeps the slot where it was first set, so setting "rank" again rewrites
			// slot 0. The unset third slot stays empty.
			content.SetText("rank", "1");
			content.SetText("name", "Ann");
			content.SetText("rank", "2");
			Assert.Equal(new[] { "2", "Ann", string.Empty }, new[] { labels.GetLabelText(0), labels.GetLabelText(1), labels.GetLabelText(2) });
		}

		[Fact]
		public void AnchorAndVisualSizedLayoutsPlaceInTheParent()
		{
			ScreenRect parent = new ScreenRect(0f, 0f, 200f, 100f);
			// Anchors on 200 × 100 give x 100..200 and y 0..50. The offsets +10, +20, -10, 0
			// shrink this to x 110..190, y 20..50, so 80 × 30 at (110, 20).
			AnchorLayout anchored = new AnchorLayout(new float[] { 0.5f, 0f, 1f, 0.5f }, new float[] { 10f, 20f, -10f, 0f });
			anchored.Arrange(0f, parent, new LayoutContext());
			ScreenRect box = anchored.GetRect();
			Assert.Equal(new[] { 110f, 20f, 80f, 30f }, new[] { box.position.x, box.position.y, box.size.width, box.size.height });
			// The 40 × 20 sprite scaled 1 × 2 is 40 × 40. Its bottom centre sits at (100, 95) in
			// the parent, which puts the box at (80, 55).
			SpriteVisual sprite = new SpriteVisual(new Sprite("s", new UvRegion(), 40, 20, false), new UvRegion(), "a", new Scale(1f, 2f));
			PivotLayout sized = new PivotLayout(sprite, new RelativePoint(0.5f, 1f, 0f, -5f), new RelativePoint(0.5f, 1f, 0f, 0f));
			sized.Arrange(0f, parent, new LayoutContext());
			box = sized.GetRect();
			Assert.Equal(new[] { 80f, 55f, 40f, 40f }, new[] { box.position.x, box.position.y, box.size.width, box.size.height });
		}

		[Fact]
		public void KeyReachesEveryShownHandlerAndTextBubblesToAnAncestor()
		{
			RootContext root = new RootContext(100f, 100f);
			SkyScreen screen = SkyScreen.Create(root, InterfaceScreen.Signature.A);
			InterfacePage page = screen.GetPage();
			Element first = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.GetRoot());
			Element second = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.GetRoot());
			Element hidden = Box(page, new float[] { 0f, 0f, 1f, 1f }, page.GetRoot());
			Box(page, new float[] { 0f, 0f, 1f, 1f }, second);
			hidden.visible = false;
			List<string> received = new List<string>();
			first.AddEventHandler<KeyEventArgs>(ZPB.A(7771), (s, e) => received.Add("first " + e.key));
			second.AddEventHandler<KeyEventArgs>(ZPB.A(7771), (s, e) => received.Add("second " + e.key));
			hidden.AddEventHandler<KeyEventArgs>(ZPB.A(7771), (s, e) => received.Add("hidden " + e.key));
			// Keys reach every shown handler in the order they were added, and the hidden one is
			// skipped.
			Assert.True(root.Key(InputKey.O));
			Assert.Equal(new[] { "first O", "second O" }, received);
			received.Clear();
			// Text reaches the box under second, which has no handler, and is handled by second;
			// first is never reached.
			Assert.True(root.Text("Bob"));
			Assert.Equal(new[] { "second F" }, received);
		}
	}
}
