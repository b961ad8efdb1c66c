using System;
using rocketBird.ingame.states.hub.shop;
namespace A
{
	public sealed class EU : SI
	{
		public EU(WI page) : base(page) 
		{
		}
		
		public EU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 10;
			this.name = ZPB.A(20892);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			this.elementVisual = CL.A;
			((SI) this).layout = new WK(new float[]{0f, 0.3f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			// The first handler swaps the visual for three bottom-centred labels; the second
			// pushes the element's content into them. The event raised on the next lines triggers
			// the first, so the visual exists before any content update.
			this.AB<NI>(ZPB.A(14122), new EventHandler<NI>(IK));
			this.AB<NI>(ZPB.A(7461), new EventHandler<NI>(JK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		UT.TT Content()
		{
			return (UT.TT) interfacePageContent;
		}
		
		public void IK(object sender, NI e)
		{
			DL firstLabel = new DL(String.Empty, new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			DL secondLabel = new DL(String.Empty, new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			DL thirdLabel = new DL(String.Empty, new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			this.elementVisual = new YEB(firstLabel, secondLabel, thirdLabel);
		}
		
		public void JK(object sender, NI e)
		{
			XEB content = (XEB) ((SI) this).IK();
			((YEB) this.elementVisual).IK(content);
		}
	}
	
	public sealed class FU : SI
	{
		public FU(WI page) : base(page) 
		{
		}
		
		public FU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 4;
			this.name = ZPB.A(20925);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.SG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new UK(this.elementVisual, new VK(0.5f, 0.1f, 0f, 0f), new VK(0.5f, 1f, 0f, 0f));
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		UT.TT Content()
		{
			return (UT.TT) interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			// A tap here calls cev on the ranking score list's scroller.
			this.Content().main.rankingScreen.sheet.scoreListClipper.scoreListScroller.cev();
		}
	}
	
	public sealed class HU : VI
	{
		HU(RK root, VI.TI state, MI mode) : base(root, state, mode) 
		{
		}
		
		public static HU IK(RK root, VI.TI state)
		{
			return IK(root, state, BM.E);
		}
		
		public static HU IK(RK root, VI.TI state, MI mode)
		{
			// The page is built and attached before BD runs, so anything BD touches already has
			// its elements.
			HU hub = new HU(root, state, mode);
			hub.IK((WI) HU.GU.A(hub, (SK) root));
			hub.BD();
			return hub;
		}
		
		public static HU.GU IK(VI screen, SK context)
		{
			return HU.GU.A(screen, context);
		}
		
		public new HU.GU IK()
		{
			return (HU.GU) this.na;
		}
		
		public sealed class GU : WI
		{
			NFB controller;
			Boolean visible;
			IU mainElement;
			
			GU(String pageName, Int64 timestamp) : base(pageName, timestamp) 
			{
				this.main = (IU) base.A();
			}
			
			public IU main
			{
				get
				{
					return this.mainElement;
				}
				private set
				{
					this.mainElement = value;
				}
			}
			
			public static HU.GU A(VI screen, SK context)
			{
				// The fixed timestamp is passed straight to the base page with the page name.
				HU.GU page = new HU.GU(ZPB.A(17288), 1353089850000L);
				// The root element is configured by XC before it is handed to the page, and A then
				// also caches it as main.
				SI rootElement = new IU(page);
				rootElement.XC(context);
				page.A(rootElement);
				return page;
			}
			
			public new void A(SI element)
			{
				base.A(element);
				this.main = (IU) element;
			}
			
			public new NFB A()
			{
				return this.controller;
			}
			
			public void A(NFB value)
			{
				this.controller = value;
			}
			
			/// <summary>
			/// The flag is cleared before the disappearance animation starts, so item events during
			/// the fade-out are already dropped; the controller's LH callback runs when that
			/// animation ends.
			/// </summary>
			public void cew()
			{
				this.visible = false;
				this.C();
			}
			
			public void B()
			{
				this.visible = true;
				this.main.shopPanel.shopTitle.JK(this.main.shopPanel.shopTitle.appearance, null);
			}
			
			public void C()
			{
				// This reads the controller through A(), so a controller must have been assigned
				// before the page is hidden.
				this.main.shopPanel.shopTitle.JK(this.main.shopPanel.shopTitle.disappearance, new Action(this.A().LH));
			}
			
			public void D()
			{
				SIB formatter = UG.A<SIB>();
				no.A(ZPB.A(20942), formatter.IK(this.A().YH()));
				no.A(ZPB.A(20971), formatter.IK(this.A().ZH()));
				// The item list is refilled before its container's layout is refreshed on the next
				// line, so the refresh sees the new items.
				this.main.shopPanel.shopItemsList.itemsBg.IK(this.A().XH());
				((GJ) ((SI) this.main.shopPanel.shopItemsList.itemsBg.itemsContainer).IK()).cee();
				// The affordable count drives both the badge visibility and its text; zero hides
				// the badge but its text is still set to "0".
				Int32 affordableCount = this.A().NG();
				this.main.shopPanel.thumbsPanel.costumesButton.affordableCostumesIcon.visible = !(affordableCount == 0);
				no.A(ZPB.A(20200), String.Empty + affordableCount);
			}
			
			public void A(Boolean blocked)
			{
				((SI) this.main.blockingElement).visible = blocked;
				// The controller message is only fetched when blocking; unblocking leaves the last
				// message text in place.
				if (blocked)
				{
					this.main.blockingElement.inAppMessage.IK(this.controller.CI(), false);
				}
			}
			
			public void A(String message)
			{
				this.main.blockingElement.inAppMessage.IK(message, true);
			}
			
			public Boolean cex()
			{
				return this.main.shopPanel.shopItemsList.itemsBg.cez();
			}
			
			public void A(HFB item)
			{
				this.main.shopPanel.thumbsPanel.IK(item.K());
			}
			
			public void A(DisplayableShopItemCategory category, Boolean select)
			{
				this.main.shopPanel.shopItemsList.itemsBg.IK(category, select);
			}
			
			public void A(HFB item, Boolean select)
			{
				this.main.shopPanel.shopItemsList.itemsBg.IK(item, select);
			}
			
			public void A(String title, String logoName, String buttonText, DisplayableShopItemCategory category)
			{
				this.E(title, logoName);
				this.main.buyResultPopup.shopButton.IK(category, buttonText);
			}
			
			public void B(String title, String logoName, String buttonText)
			{
				this.E(title, logoName);
				this.main.buyResultPopup.shopButton.IK(buttonText);
			}
			
			void E(String title, String logoName)
			{
				// Showing the popup also raises the blocking overlay, which sets the overlay's
				// message from the controller as non-dismissible, so a tap on the overlay cannot
				// hide it while the popup is open.
				this.A(true);
				((SI) this.main.buyResultPopup).visible = true;
				no.A(ZPB.A(20996), title);
				PU logo = this.main.buyResultPopup.logo;
				((FL) logo.elementVisual).IK(np.nk.B(logoName));
				VK anchor = ((UK) ((SI) logo).layout).se;
				VK pivot = ((UK) ((SI) logo).layout).sf;
				// A title of 17 characters or fewer gets a -5 vertical offset on the logo anchor;
				// longer titles get 0. The anchor's other three components and the pivot are
				// copied from the current layout so only that offset changes.
				if (title.Length <= 17)
				{
					logo.layout = new UK(logo.elementVisual, new VK(anchor.A, anchor.B, anchor.C, -5f), pivot);
				}
				else
				{
					logo.layout = new UK(logo.elementVisual, new VK(anchor.A, anchor.B, anchor.C, 0f), pivot);
				}
			}
			
			public void F()
			{
				// Both the overlay and the popup are hidden here; the close zone, the popup's own
				// handler and the shop button all route through this so neither is left visible
				// alone.
				this.A(false);
				((SI) this.main.buyResultPopup).visible = false;
			}
			
			public void A(LFB item)
			{
				// Items are forwarded to the controller only while the page is visible; B sets the
				// flag and cew clears it, so anything arriving after the back button is ignored.
				if (this.visible)
				{
					this.controller.BI(item);
				}
			}
			
			public Single cey()
			{
				return this.main.shopPanel.shopItemsList.itemsBg.cfa();
			}
			
			public void A(Single position)
			{
				this.main.shopPanel.shopItemsList.itemsBg.JK(position);
			}
		}
	}
	
	public sealed class IU : SI
	{
		TU shopPanelElement;
		JU backButtonElement;
		SU playButtonElement;
		KU blockingElementValue;
		MU buyResultPopupElement;
		
		public IU(WI page) : base(page) 
		{
		}
		
		public IU()
		{
		}
		
		public TU shopPanel
		{
			get
			{
				return this.shopPanelElement;
			}
			private set
			{
				this.shopPanelElement = value;
			}
		}
		
		public JU backButton
		{
			get
			{
				return this.backButtonElement;
			}
			private set
			{
				this.backButtonElement = value;
			}
		}
		
		public SU playButton
		{
			get
			{
				return this.playButtonElement;
			}
			private set
			{
				this.playButtonElement = value;
			}
		}
		
		public KU blockingElement
		{
			get
			{
				return this.blockingElementValue;
			}
			private set
			{
				this.blockingElementValue = value;
			}
		}
		
		public MU buyResultPopup
		{
			get
			{
				return this.buyResultPopupElement;
			}
			private set
			{
				this.buyResultPopupElement = value;
			}
		}
		
		public override SI XC(SK context)
		{
			this.id = 1;
			this.name = ZPB.A(14113);
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.IK(new IJ());
			// Children are created and added in this order: shop panel, back, play, overlay,
			// popup. The overlay and popup come last, which this order relies on to cover the
			// buttons and panel.
			this.shopPanel = new TU(this.interfacePageContent);
			this.shopPanel.XC(context);
			this.IK().A(this.shopPanel);
			this.backButton = new JU(this.interfacePageContent);
			this.backButton.XC(context);
			this.IK().A(this.backButton);
			this.playButton = new SU(this.interfacePageContent);
			this.playButton.XC(context);
			this.IK().A(this.playButton);
			this.blockingElement = new KU(this.interfacePageContent);
			this.blockingElement.XC(context);
			this.IK().A(this.blockingElement);
			this.buyResultPopup = new MU(this.interfacePageContent);
			this.buyResultPopup.XC(context);
			this.IK().A(this.buyResultPopup);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
	
	public sealed class JU : SI
	{
		public JU(WI page) : base(page) 
		{
		}
		
		public JU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 50;
			this.name = ZPB.A(15076);
			((SI) this).visible = false;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new UK(this.elementVisual, new VK(1f, 1f, -10f, -5f), new VK(1f, 1f, 0f, 0f));
			this.IK(new IJ());
			((SI) this).IK().A(this.CreateLabel(context));
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		SI CreateLabel(SK context)
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 51;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new DL(ZPB.A(15097), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			// Back only starts the hide animation; leaving the hub happens in the controller's
			// callback after it finishes.
			this.Page().cew();
		}
	}
	
	public sealed class KU : SI
	{
		LU inAppMessageElement;
		
		public KU(WI page) : base(page) 
		{
		}
		
		public KU()
		{
		}
		
		public LU inAppMessage
		{
			get
			{
				return this.inAppMessageElement;
			}
			private set
			{
				this.inAppMessageElement = value;
			}
		}
		
		public override SI XC(SK context)
		{
			this.id = 54;
			this.name = ZPB.A(15725);
			((SI) this).visible = false;
			// Clipping is on so the in-app message cannot draw outside the dimmed overlay.
			this.clipChildren = true;
			this.color = new NF(0f, 0f, 0f, 0.7529412f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.IK(new IJ());
			this.inAppMessage = new LU(this.interfacePageContent);
			this.inAppMessage.XC(context);
			((SI) this).IK().A(this.inAppMessage);
			// These handlers are empty but registered, so taps and other input on the overlay are
			// absorbed instead of reaching the shop behind it.
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.AB<PK>(ZPB.A(7813), new EventHandler<PK>(JK));
			this.AB<OK>(ZPB.A(7771), new EventHandler<OK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
		}
		
		public void JK(object sender, PK e)
		{
		}
		
		public void IK(object sender, OK e)
		{
		}
	}
	
	public sealed class LU : SI
	{
		Boolean dismissible;
		
		public LU(WI page) : base(page) 
		{
		}
		
		public LU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 55;
			this.name = ZPB.A(15756);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new DL(ZPB.A(21076), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(15834), 22, null, global::commons.ui.visual.TextFormattingType.NONE);
			((SI) this).layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			// A tap on the message hides the overlay only when the last message was marked
			// dismissible; the controller message shown on blocking is not, while messages pushed
			// through the page's string overload are.
			if (this.dismissible)
			{
				this.Page().A(false);
			}
		}
		
		/// <summary>
		/// The text is set before the flag, so a tap handled between the two can only use the
		/// previous setting.
		/// </summary>
		public void IK(String message, Boolean dismissible)
		{
			((SI) this).IK().A(ZPB.A(21076), message);
			this.dismissible = dismissible;
		}
	}
	
	public sealed class MU : SI
	{
		RU titleElement;
		PU logoElement;
		NU closeButtonElement;
		QU shopButtonElement;
		
		public MU(WI page) : base(page) 
		{
		}
		
		public MU()
		{
		}
		
		public RU title
		{
			get
			{
				return this.titleElement;
			}
			private set
			{
				this.titleElement = value;
			}
		}
		
		public PU logo
		{
			get
			{
				return this.logoElement;
			}
			private set
			{
				this.logoElement = value;
			}
		}
		
		public NU closeButton
		{
			get
			{
				return this.closeButtonElement;
			}
			private set
			{
				this.closeButtonElement = value;
			}
		}
		
		public QU shopButton
		{
			get
			{
				return this.shopButtonElement;
			}
			private set
			{
				this.shopButtonElement = value;
			}
		}
		
		public override SI XC(SK context)
		{
			this.id = 56;
			this.name = ZPB.A(21111);
			((SI) this).visible = false;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.AG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new UK(this.elementVisual, new VK(0.5f, 0.55f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			this.IK(new IJ());
			this.title = new RU(this.interfacePageContent);
			this.title.XC(context);
			((SI) this).IK().A(this.title);
			this.logo = new PU(this.interfacePageContent);
			this.logo.XC(context);
			((SI) this).IK().A(this.logo);
			this.closeButton = new NU(this.interfacePageContent);
			this.closeButton.XC(context);
			((SI) this).IK().A(this.closeButton);
			this.shopButton = new QU(this.interfacePageContent);
			this.shopButton.XC(context);
			((SI) this).IK().A(this.shopButton);
			this.AB<OK>(ZPB.A(7771), new EventHandler<OK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, OK e)
		{
			// Only an event whose rt is 0 closes the popup; any other value leaves it open.
			if (e.rt == 0)
			{
				this.Page().F();
			}
		}
	}
	
	public sealed class NU : SI
	{
		OU closeButtonZoneElement;
		
		public NU(WI page) : base(page) 
		{
		}
		
		public NU()
		{
		}
		
		public OU closeButtonZone
		{
			get
			{
				return this.closeButtonZoneElement;
			}
			private set
			{
				this.closeButtonZoneElement = value;
			}
		}
		
		public override SI XC(SK context)
		{
			this.id = 59;
			this.name = ZPB.A(14675);
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.CG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			// Anchored at the popup's bottom-right corner with a pivot offset of 10 and -10, which
			// places the button partly outside the popup.
			this.layout = new UK(this.elementVisual, new VK(1f, 0f, 0f, 0f), new VK(0.5f, 0.5f, 10f, -10f));
			this.IK(new IJ());
			this.closeButtonZone = new OU(this.interfacePageContent);
			this.closeButtonZone.XC(context);
			this.IK().A(this.closeButtonZone);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
	
	public sealed class OU : SI
	{
		public OU(WI page) : base(page) 
		{
		}
		
		public OU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 60;
			this.name = ZPB.A(14698);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(0.9411765f, 0.05882353f, 1f, 0f);
			this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new WK(new float[]{-1f, -1f, 2f, 2f}, new float[]{0f, 0f, 0f, 0f});
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			this.Page().F();
		}
	}
	
	public sealed class PU : SI
	{
		public PU(WI page) : base(page) 
		{
		}
		
		public PU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 58;
			this.name = ZPB.A(14803);
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.MG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new UK(this.elementVisual, new VK(0.5f, 0.55f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
	
	public sealed class QU : SI
	{
		Boolean opensCategory = false;
		DisplayableShopItemCategory category = DisplayableShopItemCategory.COINS;
		
		public QU(WI page) : base(page) 
		{
		}
		
		public QU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 61;
			this.name = ZPB.A(13001);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new UK(this.elementVisual, new VK(0.5f, 0.8f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			this.IK(new IJ());
			((SI) this).IK().A(this.CreateLabel(context));
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		SI CreateLabel(SK context)
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 62;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new DL(ZPB.A(14856), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			// The category is selected before the popup closes, so the list already shows it when
			// the overlay goes away.
			if (opensCategory)
			{
				this.Page().A(this.category, true);
			}
			this.Page().F();
		}
		
		/// <summary>
		/// Switches the button to open a category and widens its visual to 1.70 on that axis; the
		/// plain-text overload resets both the flag and the width to 1, so the two overloads must
		/// stay paired.
		/// </summary>
		public void IK(DisplayableShopItemCategory category, String text)
		{
			opensCategory = true;
			((DL) ((SI) this).IK().E(0).elementVisual).text = text;
			this.category = category;
			((FL) this.elementVisual).td.A = 1.70f;
		}
		
		/// <summary>
		/// A button reused after a category purchase must come through here, or a later tap would
		/// still jump to the old category.
		/// </summary>
		public void IK(String text)
		{
			((DL) ((SI) this).IK().E(0).elementVisual).text = text;
			opensCategory = false;
			((FL) this.elementVisual).td.A = 1f;
		}
	}
	
	public sealed class RU : SI
	{
		public RU(WI page) : base(page) 
		{
		}
		
		public RU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 57;
			this.name = ZPB.A(14883);
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(0.0627451f, 0.63529414f, 1f, 1f);
			this.elementVisual = new DL(ZPB.A(20996), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, global::commons.ui.visual.TextFormattingType.BREAK_LINES);
			this.layout = new WK(new float[]{0.1f, 0.12f, 0.9f, 0.45f}, new float[]{0f, 0f, 0f, 0f});
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
	}
	
	public sealed class SU : SI
	{
		public SU(WI page) : base(page) 
		{
		}
		
		public SU()
		{
		}
		
		public override SI XC(SK context)
		{
			this.id = 52;
			this.name = ZPB.A(21185);
			((SI) this).visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			((SI) this).layout = new UK(this.elementVisual, new VK(0.5f, 1f, 0f, -5f), new VK(0.5f, 1f, 0f, 0f));
			this.IK(new IJ());
			((SI) this).IK().A(this.CreateLabel(context));
			this.AB<PK>(ZPB.A(7792), new EventHandler<PK>(IK));
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}
		
		SI CreateLabel(SK context)
		{
			SI label = new SI(this.interfacePageContent);
			label.id = 53;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
			label.elementVisual = new DL(ZPB.A(21206), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 22, new JK(new NF(1f, 1f, 1f, 1f)), global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		HU.GU Page()
		{
			return (HU.GU) this.interfacePageContent;
		}
		
		public void IK(object sender, PK e)
		{
			// The play button hands control straight to the controller and does not change this
			// page's visibility flag.
			this.Page().A().AI();
		}
	}
}
