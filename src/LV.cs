using rocketBird.ingame.states.hub.shop;
using System;

namespace A
{
	/// <summary>
	/// Shop tab row. The children's order defines which category each tab stands for, matched by
	/// index into categories.
	/// </summary>
	public sealed class LV : SI
	{
		public LV(WI content) : base(content)
		{
		}

		public LV()
		{
		}

		public MV costumesButton { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 33;
			this.name = "TabButtonsContainer";
			base.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.GK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			base.layout = new UK(this.elementVisual, new VK(0.5f, 0f, 0f, 0f), new VK(0.5f, 0.5f, 0f, -4f));
			base.IK(new IJ());
			// The four tabs and then the costumes button must be added in the same order as the
			// categories array (ENERGY, HEALTH, COINS, GEMS, COSTUME). Click and selection both
			// look up categories by child index.
			base.IK().A(this.CreateTabButton1(context));
			base.IK().A(this.CreateTabButton2(context));
			base.IK().A(this.CreateTabButton3(context));
			base.IK().A(this.CreateTabButton4(context));
			this.costumesButton = new MV(this.interfacePageContent);
			this.costumesButton.XC(context);
			base.IK().A(this.costumesButton);
			// The click wiring runs from the "init" handler, so it is registered before "init" is
			// raised on the next line.
			this.AB<NI>("init", new global::System.EventHandler<NI>(this.IK));
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateTabButton1(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 34;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// Horizontal anchors of 0.1, 0.3, 0.5, 0.7 and 0.9 across the tabs spread five buttons
			// evenly. The small x offsets nudge the outer ones.
			element.layout = new UK(element.elementVisual, new VK(0.1f, 0.5f, 2f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			element.IK(new IJ());
			// The first tab gets only an icon. Tabs 2 to 4 also get a highlight that starts with
			// the flag false.
			element.IK().A(this.CreateTabIcon1(context));
			return element;
		}

		private SI CreateTabIcon1(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 35;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.RJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// The -1 y offset lowers the icon by one unit inside its tab.
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, -1f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabButton2(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 36;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.3f, 0.5f, 1f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			element.IK(new IJ());
			element.IK().A(this.CreateTabHighlight2(context));
			element.IK().A(this.CreateTabIcon2(context));
			return element;
		}

		private SI CreateTabHighlight2(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 37;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.BK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabIcon2(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 38;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.YJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabButton3(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 39;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			element.IK(new IJ());
			element.IK().A(this.CreateTabHighlight3(context));
			element.IK().A(this.CreateTabIcon3(context));
			return element;
		}

		private SI CreateTabHighlight3(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 40;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.BK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabIcon3(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 41;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.KJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, -1f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabButton4(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 42;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.7f, 0.5f, -1f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			element.IK(new IJ());
			element.IK().A(this.CreateTabHighlight4(context));
			element.IK().A(this.CreateTabIcon4(context));
			return element;
		}

		private SI CreateTabHighlight4(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 43;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.BK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateTabIcon4(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 44;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.UJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		/// <summary>
		/// The page content is cast to the shop page type. This needs the element to be created
		/// with that kind of content.
		/// </summary>
		private HU.GU PageContent()
		{
			return (HU.GU)this.interfacePageContent;
		}

		/// <summary>
		/// Subscribes a click handler on every direct child. Calling it twice would add each
		/// handler again.
		/// </summary>
		public void IK(object sender, NI e)
		{
			for (int i = 0; i < base.IK().D(); i++)
			{
				base.IK().E(i).AB<PK>(ZPB.A(7792), new global::System.EventHandler<PK>(this.IK));
			}
		}

		/// <summary>
		/// Shows one tab as pressed. It swaps the image key to "tabButtonDown" for the child whose
		/// category matches and to "TabButton" for the rest. With 5 children, the loop reads
		/// categories[0..4].
		/// </summary>
		public void IK(DisplayableShopItemCategory category)
		{
			for (int i = 0; i < base.IK().D(); i++)
			{
				if (this.categories[i] == category)
				{
					((FL)base.IK().E(i).elementVisual).JK = "tabButtonDown";
				}
				else
				{
					((FL)base.IK().E(i).elementVisual).JK = "TabButton";
				}
			}
		}

		/// <summary>
		/// Maps the clicked child back to its category by position and asks the page to switch to
		/// it. A sender that is not a direct child gets an index outside the array.
		/// </summary>
		public void IK(object sender, PK e)
		{
			int index = base.IK().F((SI)sender);
			this.PageContent().A(this.categories[index], true);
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
