using rocketBird.ingame.states.hub.shop;
using System;

namespace A
{
	/// <summary>
	/// Shop tab row. The children's order defines which category each tab stands for, matched by
	/// index into categories.
	/// </summary>
	public sealed class ShopTabRow : Element
	{
		public ShopTabRow(InterfacePage content) : base(content)
		{
		}

		public ShopTabRow()
		{
		}

		public CostumesTabButton costumesButton { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 33;
			this.name = "TabButtonsContainer";
			base.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.GK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			base.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, -4f));
			base.AddDecorator(new ContainerDecorator());
			// The four tabs and then the costumes button must be added in the same order as the
			// categories array (ENERGY, HEALTH, COINS, GEMS, COSTUME). Click and selection both
			// look up categories by child index.
			base.GetManager().Add(this.CreateTabButton1(context));
			base.GetManager().Add(this.CreateTabButton2(context));
			base.GetManager().Add(this.CreateTabButton3(context));
			base.GetManager().Add(this.CreateTabButton4(context));
			this.costumesButton = new CostumesTabButton(this.interfacePageContent);
			this.costumesButton.Init(context);
			base.GetManager().Add(this.costumesButton);
			// The click wiring runs from the "init" handler, so it is registered before "init" is
			// raised on the next line.
			this.AddEventHandler<UiEventArgs>("init", new global::System.EventHandler<UiEventArgs>(this.OnPageInitiated));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateTabButton1(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 34;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// Horizontal anchors of 0.1, 0.3, 0.5, 0.7 and 0.9 across the tabs spread five buttons
			// evenly. The small x offsets nudge the outer ones.
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.1f, 0.5f, 2f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			element.AddDecorator(new ContainerDecorator());
			// The first tab gets only an icon. Tabs 2 to 4 also get a highlight that starts with
			// the flag false.
			element.GetManager().Add(this.CreateTabIcon1(context));
			return element;
		}

		private Element CreateTabIcon1(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 35;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.RJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// The -1 y offset lowers the icon by one unit inside its tab.
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, -1f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabButton2(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 36;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.3f, 0.5f, 1f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			element.AddDecorator(new ContainerDecorator());
			element.GetManager().Add(this.CreateTabHighlight2(context));
			element.GetManager().Add(this.CreateTabIcon2(context));
			return element;
		}

		private Element CreateTabHighlight2(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 37;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.BK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabIcon2(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 38;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.YJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabButton3(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 39;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			element.AddDecorator(new ContainerDecorator());
			element.GetManager().Add(this.CreateTabHighlight3(context));
			element.GetManager().Add(this.CreateTabIcon3(context));
			return element;
		}

		private Element CreateTabHighlight3(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 40;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.BK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabIcon3(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 41;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.KJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, -1f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabButton4(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 42;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.7f, 0.5f, -1f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			element.AddDecorator(new ContainerDecorator());
			element.GetManager().Add(this.CreateTabHighlight4(context));
			element.GetManager().Add(this.CreateTabIcon4(context));
			return element;
		}

		private Element CreateTabHighlight4(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 43;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.BK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private Element CreateTabIcon4(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 44;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(1f, 1f, 1f, 1f);
			element.elementVisual = new SpriteVisual(SpriteCatalogue.UJ(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			element.layout = new PivotLayout(element.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		/// <summary>
		/// The page content is cast to the shop page type. This needs the element to be created
		/// with that kind of content.
		/// </summary>
		private ShopScreen.Page PageContent()
		{
			return (ShopScreen.Page)this.interfacePageContent;
		}

		/// <summary>
		/// Subscribes a click handler on every direct child. Calling it twice would add each
		/// handler again.
		/// </summary>
		public void OnPageInitiated(object sender, UiEventArgs e)
		{
			for (int i = 0; i < base.GetManager().GetCount(); i++)
			{
				base.GetManager().GetChild(i).AddEventHandler<TouchEventArgs>(ZPB.A(7792), new global::System.EventHandler<TouchEventArgs>(this.OnPress));
			}
		}

		/// <summary>
		/// Shows one tab as pressed. It swaps the image key to "tabButtonDown" for the child whose
		/// category matches and to "TabButton" for the rest. With 5 children, the loop reads
		/// categories[0..4].
		/// </summary>
		public void SelectTab(DisplayableShopItemCategory category)
		{
			for (int i = 0; i < base.GetManager().GetCount(); i++)
			{
				if (this.categories[i] == category)
				{
					((SpriteVisual)base.GetManager().GetChild(i).elementVisual).spriteName = "tabButtonDown";
				}
				else
				{
					((SpriteVisual)base.GetManager().GetChild(i).elementVisual).spriteName = "TabButton";
				}
			}
		}

		/// <summary>
		/// Maps the clicked child back to its category by position and asks the page to switch to
		/// it. A sender that is not a direct child gets an index outside the array.
		/// </summary>
		public void OnPress(object sender, TouchEventArgs e)
		{
			int index = base.GetManager().IndexOf((Element)sender);
			this.PageContent().ShowCategory(this.categories[index], true);
		}

		/// <summary>
		/// The position in this array must equal the child index. Reordering one without the other
		/// would send clicks to the wrong category.
		/// </summary>
		private DisplayableShopItemCategory[] categories = new DisplayableShopItemCategory[]
		{
			DisplayableShopItemCategory.ENERGY,
			DisplayableShopItemCategory.HEALTH,
			DisplayableShopItemCategory.COINS,
			DisplayableShopItemCategory.GEMS,
			DisplayableShopItemCategory.COSTUME
		};
	}
}
