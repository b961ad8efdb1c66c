/*
 * Builds the shop page's element tree and connects it to a ShopPageController, and also defines
 * two elements that belong to a ranking list page. ShopScreen.Create constructs the screen, builds
 * a Page whose ShopRoot.Init creates the panel, the back and play buttons, a blocking overlay and
 * a buy-result popup, then attaches the page and shows it. Element handlers reach their page by
 * casting interfacePageContent and call Page methods. Those methods read data from, or forward
 * commands to, the controller given through SetController. Page keeps a visible flag that gates
 * PressItem, and the overlay and popup are switched together by SetBlocked, ShowPopup and
 * ClosePopup.
 */
using System;
using rocketBird.ingame.states.hub.shop;
namespace A
{
	/// <summary>
	/// Element on a ranking page whose placeholder NoVisual is replaced by three text labels in
	/// OnPageInitiated. Those labels are filled from its manager whenever the content-updated event
	/// fires.
	/// </summary>
	public sealed class ScoreEntry : Element
	{
		public ScoreEntry(InterfacePage page) : base(page) 
		{
		}
		
		public ScoreEntry()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 10;
			this.name = ZPB.A(20892);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[]{0f, 0.3f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.AddEventHandler<UiEventArgs>(ZPB.A(14122), new EventHandler<UiEventArgs>(OnPageInitiated));
			this.AddEventHandler<UiEventArgs>(ZPB.A(7461), new EventHandler<UiEventArgs>(OnContentUpdated));
			// Both handlers are registered before this raise, and OnPageInitiated is bound to the
			// same event name that is raised here.
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		/// <summary>
		/// Casts the page content to the ranking page type, so an element attached to any other
		/// page type makes this cast throw InvalidCastException.
		/// </summary>
		RankingListScreen.Page Content()
		{
			return (RankingListScreen.Page) interfacePageContent;
		}
		
		public void OnPageInitiated(object sender, UiEventArgs e)
		{
			// The three labels are built the same way: empty, bottom-centred and size 20. They get
			// their text only later, through OnContentUpdated.
			TextVisual firstLabel = new TextVisual(String.Empty, new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			TextVisual secondLabel = new TextVisual(String.Empty, new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			TextVisual thirdLabel = new TextVisual(String.Empty, new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.BOTTOM), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			this.elementVisual = new ThreeLabelVisual(firstLabel, secondLabel, thirdLabel);
		}
		
		/// <summary>
		/// Both casts assume that OnPageInitiated has already installed the ThreeLabelVisual and
		/// that this element's manager is a LabelContentManager, so a content update must not come
		/// before page initiation.
		/// </summary>
		public void OnContentUpdated(object sender, UiEventArgs e)
		{
			LabelContentManager content = (LabelContentManager) this.GetManager();
			((ThreeLabelVisual) this.elementVisual).SetContent(content);
		}
	}
	
	/// <summary>
	/// Sprite button on the ranking page whose press walks from the page's root through the ranking
	/// screen, sheet and clipper to the scroller, then calls its cev method.
	/// </summary>
	public sealed class ScoreListScrollButton : Element
	{
		public ScoreListScrollButton(InterfacePage page) : base(page) 
		{
		}
		
		public ScoreListScrollButton()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 4;
			this.name = ZPB.A(20925);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.SG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.1f, 0f, 0f), new RelativePoint(0.5f, 1f, 0f, 0f));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		RankingListScreen.Page Content()
		{
			return (RankingListScreen.Page) interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			// Every link in this chain must be set when the press arrives; a null anywhere throws
			// NullReferenceException.
			this.Content().main.rankingScreen.sheet.scoreListClipper.scoreListScroller.cev();
		}
	}
	
	/// <summary>
	/// Screen that owns one ShopScreen.Page; both Create overloads build, attach and show that page
	/// in a single call.
	/// </summary>
	public sealed class ShopScreen : InterfaceScreen
	{
		/// <summary>
		/// The constructor is private, so screens come only from Create, which sets a page before
		/// Show runs.
		/// </summary>
		ShopScreen(RootContext root, InterfaceScreen.Signature state, SpriteAtlas mode) : base(root, state, mode) 
		{
		}
		
		public static ShopScreen Create(RootContext root, InterfaceScreen.Signature state)
		{
			// Uses AtlasRegistry.Standard as the atlas when the caller gives none.
			return Create(root, state, AtlasRegistry.Standard);
		}
		
		public static ShopScreen Create(RootContext root, InterfaceScreen.Signature state, SpriteAtlas mode)
		{
			// The page is built and attached before Show runs, so anything Show touches already has
			// its elements.
			ShopScreen hub = new ShopScreen(root, state, mode);
			hub.SetPage(ShopScreen.Page.Create(hub, root));
			hub.Show();
			return hub;
		}
		
		/// <summary>
		/// Unlike Create, this only builds the page: it is neither set on any screen nor shown.
		/// </summary>
		public static ShopScreen.Page CreatePage(InterfaceScreen screen, UiContext context)
		{
			return ShopScreen.Page.Create(screen, context);
		}
		
		/// <summary>
		/// Hides the base GetPage with new, so this typed version is used only when called through
		/// a ShopScreen reference; the cast throws if pageWrapper holds another page type.
		/// </summary>
		public new ShopScreen.Page GetPage()
		{
			return (ShopScreen.Page) this.pageWrapper;
		}
		
		/// <summary>
		/// Caches the ShopRoot, holds the controller and the visibility flag, and turns controller
		/// data and commands into changes on the element tree.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			/// <summary>
			/// Assigned only through SetController; Refresh, PlayHideAnimation, SetBlocked(true)
			/// and PressItem all dereference it.
			/// </summary>
			ShopPageController controller;
			/// <summary>
			/// Starts false, is set by Show and cleared by Hide, and is read only by PressItem.
			/// </summary>
			Boolean visible;
			ShopRoot mainElement;
			
			Page(String pageName, Int64 timestamp) : base(pageName, timestamp) 
			{
				this.main = (ShopRoot) base.GetRoot();
			}
			
			public ShopRoot main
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
			
			public static ShopScreen.Page Create(InterfaceScreen screen, UiContext context)
			{
				ShopScreen.Page page = new ShopScreen.Page(ZPB.A(17288), 1353089850000L);
				// The root element is configured by Init before it is handed to the page, and SetRoot then
				// also caches it as main.
				Element rootElement = new ShopRoot(page);
				rootElement.Init(context);
				page.SetRoot(rootElement);
				return page;
			}
			
			/// <summary>
			/// Hides the base SetRoot with new, so main stays current only when the root is set
			/// through a ShopScreen.Page reference. The cast throws for any root that is not a
			/// ShopRoot.
			/// </summary>
			public new void SetRoot(Element element)
			{
				base.SetRoot(element);
				this.main = (ShopRoot) element;
			}
			
			/// <summary>
			/// Returns whatever SetController stored, which is null if it was never called.
			/// </summary>
			public new ShopPageController GetController()
			{
				return this.controller;
			}
			
			public void SetController(ShopPageController value)
			{
				this.controller = value;
			}
			
			/// <summary>
			/// The flag is cleared before the disappearance animation starts, so item events during
			/// the fade-out are already dropped; the controller's Close callback runs when that
			/// animation ends.
			/// </summary>
			public void Hide()
			{
				this.visible = false;
				this.PlayHideAnimation();
			}
			
			/// <summary>
			/// Sets the flag before starting the title's appearance animation, which has no
			/// completion callback.
			/// </summary>
			public void Show()
			{
				this.visible = true;
				this.main.shopPanel.shopTitle.PlayAnimation(this.main.shopPanel.shopTitle.appearance, null);
			}
			
			public void PlayHideAnimation()
			{
				// This reads the controller through GetController(), so a controller must have been assigned
				// before the page is hidden.
				this.main.shopPanel.shopTitle.PlayAnimation(this.main.shopPanel.shopTitle.disappearance, new Action(this.GetController().Close));
			}
			
			/// <summary>
			/// Pulls coins, gems, items and the affordable costume count from the controller and
			/// pushes them into the page. Two text entries get formatted numbers, the item list
			/// gets its items and a relayout, and a third text entry gets the count.
			/// </summary>
			public void Refresh()
			{
				// The number formatter is looked up from the service locator on every Refresh.
				NumberFormatService formatter = ServiceLocator.Get<NumberFormatService>();
				texts.Set(ZPB.A(20942), formatter.Format(this.GetController().GetCoins()));
				texts.Set(ZPB.A(20971), formatter.Format(this.GetController().GetGems()));
				this.main.shopPanel.shopItemsList.itemsBg.SetItems(this.GetController().GetItems());
				((ListManager) this.main.shopPanel.shopItemsList.itemsBg.itemsContainer.GetManager()).Relayout();
				Int32 affordableCount = this.GetController().GetAffordableCostumeCount();
				// The badge shows for any nonzero count: a count of 3 shows it, and 0 hides it.
				this.main.shopPanel.thumbsPanel.costumesButton.affordableCostumesIcon.visible = !(affordableCount == 0);
				// Concatenating with an empty string gives the count's decimal text, so 3 becomes
				// "3" and 0 becomes "0".
				texts.Set(ZPB.A(20200), String.Empty + affordableCount);
			}
			
			/// <summary>
			/// Shows or hides the overlay. Only when blocking does it fetch the controller's
			/// message, marked non-dismissible, so unblocking leaves the last message text in
			/// place.
			/// </summary>
			public void SetBlocked(Boolean blocked)
			{
				this.main.blockingElement.visible = blocked;
				if (blocked)
				{
					this.main.blockingElement.inAppMessage.SetMessage(this.controller.GetBlockingMessage(), false);
				}
			}
			
			/// <summary>
			/// Sets a dismissible message without touching the overlay's visibility, so the message
			/// is seen only if the overlay is already shown. A press on it then calls
			/// SetBlocked(false).
			/// </summary>
			public void ShowMessage(String message)
			{
				this.main.blockingElement.inAppMessage.SetMessage(message, true);
			}
			
			public Boolean HasSelectedItem()
			{
				return this.main.shopPanel.shopItemsList.itemsBg.HasSelection();
			}
			
			/// <summary>
			/// Switches the thumbnail panel to the tab for the item's category; the item must not
			/// be null.
			/// </summary>
			public void ShowItemTab(DisplayableShopItem item)
			{
				this.main.shopPanel.thumbsPanel.SelectTab(item.GetCategory());
			}
			
			public void ShowCategory(DisplayableShopItemCategory category, Boolean select)
			{
				this.main.shopPanel.shopItemsList.itemsBg.ShowCategory(category, select);
			}
			
			public void SelectItem(DisplayableShopItem item, Boolean select)
			{
				this.main.shopPanel.shopItemsList.itemsBg.SelectItem(item, select);
			}
			
			/// <summary>
			/// With this overload, pressing the popup's button opens the given category and then
			/// closes the popup.
			/// </summary>
			public void ShowBuyResult(String title, String logoName, String buttonText, DisplayableShopItemCategory category)
			{
				this.ShowPopup(title, logoName);
				this.main.buyResultPopup.shopButton.SetCategory(category, buttonText);
			}
			
			/// <summary>
			/// With this overload, the popup's button only closes the popup; SetText also turns off
			/// category mode and resets the button's width scale to 1.
			/// </summary>
			public void ShowBuyResult(String title, String logoName, String buttonText)
			{
				this.ShowPopup(title, logoName);
				this.main.buyResultPopup.shopButton.SetText(buttonText);
			}
			
			/// <summary>
			/// Blocks the page, shows the popup, sets the title text and logo sprite, then adjusts
			/// the logo's vertical offset by title length.
			/// </summary>
			void ShowPopup(String title, String logoName)
			{
				// SetBlocked(true) asks the controller for a blocking message, so a controller
				// must be set before any buy result is shown.
				this.SetBlocked(true);
				this.main.buyResultPopup.visible = true;
				texts.Set(ZPB.A(20996), title);
				BuyResultLogo logo = this.main.buyResultPopup.logo;
				((SpriteVisual) logo.elementVisual).SetSprite(screen.atlas.GetSprite(logoName));
				// The current anchor and pivot are reused, and only the anchor's vertical pixel
				// offset is replaced, so repeated popups do not add up offsets.
				RelativePoint anchor = ((PivotLayout) logo.layout).anchor;
				RelativePoint pivot = ((PivotLayout) logo.layout).pivot;
				// Titles of 17 characters or fewer get a vertical pixel offset of -5, and longer
				// ones get 0. A 12-character title uses -5 and an 18-character one uses 0; the
				// title must not be null, because its Length is read.
				if (title.Length <= 17)
				{
					logo.layout = new PivotLayout(logo.elementVisual, new RelativePoint(anchor.fractionX, anchor.fractionY, anchor.pixelX, -5f), pivot);
				}
				else
				{
					logo.layout = new PivotLayout(logo.elementVisual, new RelativePoint(anchor.fractionX, anchor.fractionY, anchor.pixelX, 0f), pivot);
				}
			}
			
			/// <summary>
			/// Reverses ShowPopup's two visibility changes; the overlay is hidden even if something
			/// else had blocked the page before the popup opened.
			/// </summary>
			public void ClosePopup()
			{
				this.SetBlocked(false);
				this.main.buyResultPopup.visible = false;
			}
			
			public void PressItem(PurchasableItem item)
			{
				// Items are forwarded to the controller only while the page is visible; Show sets the
				// flag and Hide clears it, so anything arriving after the back button is ignored.
				if (this.visible)
				{
					this.controller.BuyItem(item);
				}
			}
			
			public Single GetScrollPosition()
			{
				return this.main.shopPanel.shopItemsList.itemsBg.GetScrollPosition();
			}
			
			public void SetScrollPosition(Single position)
			{
				this.main.shopPanel.shopItemsList.itemsBg.SetScrollPosition(position);
			}
		}
	}
	
	/// <summary>
	/// Root element that creates its five children in Init and exposes each one through a property
	/// with a private setter; Page reaches every other shop element through these properties.
	/// </summary>
	public sealed class ShopRoot : Element
	{
		ShopPanel shopPanelElement;
		ShopBackButton backButtonElement;
		ShopPlayButton playButtonElement;
		ShopBlockingOverlay blockingElementValue;
		BuyResultPopup buyResultPopupElement;
		
		public ShopRoot(InterfacePage page) : base(page) 
		{
		}
		
		public ShopRoot()
		{
		}
		
		public ShopPanel shopPanel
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
		
		public ShopBackButton backButton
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
		
		public ShopPlayButton playButton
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
		
		public ShopBlockingOverlay blockingElement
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
		
		public BuyResultPopup buyResultPopup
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
		
		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = ZPB.A(14113);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.AddDecorator(new ContainerDecorator());
			// Each child is built with this element's page, initialised, then added to the
			// manager. The overlay and popup are added last.
			this.shopPanel = new ShopPanel(this.interfacePageContent);
			this.shopPanel.Init(context);
			this.GetManager().Add(this.shopPanel);
			this.backButton = new ShopBackButton(this.interfacePageContent);
			this.backButton.Init(context);
			this.GetManager().Add(this.backButton);
			this.playButton = new ShopPlayButton(this.interfacePageContent);
			this.playButton.Init(context);
			this.GetManager().Add(this.playButton);
			this.blockingElement = new ShopBlockingOverlay(this.interfacePageContent);
			this.blockingElement.Init(context);
			this.GetManager().Add(this.blockingElement);
			this.buyResultPopup = new BuyResultPopup(this.interfacePageContent);
			this.buyResultPopup.Init(context);
			this.GetManager().Add(this.buyResultPopup);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
	
	/// <summary>
	/// Button that starts hidden; a press hides the shop page, which ends with the controller's
	/// Close callback once the disappearance animation finishes.
	/// </summary>
	public sealed class ShopBackButton : Element
	{
		public ShopBackButton(InterfacePage page) : base(page) 
		{
		}
		
		public ShopBackButton()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 50;
			this.name = ZPB.A(15076);
			this.visible = false;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 1f, -10f, -5f), new RelativePoint(1f, 1f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel(context));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		/// <summary>
		/// Builds an unnamed, centred text child that fills the button and carries its label text;
		/// this child has no Init call of its own.
		/// </summary>
		Element CreateLabel(UiContext context)
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 51;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new TextVisual(ZPB.A(15097), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			this.Page().Hide();
		}
	}
	
	/// <summary>
	/// Full-size translucent black overlay that holds the in-app message. SetBlocked switches its
	/// visibility, and its press, release and key handlers have empty bodies.
	/// </summary>
	public sealed class ShopBlockingOverlay : Element
	{
		ShopInAppMessage inAppMessageElement;
		
		public ShopBlockingOverlay(InterfacePage page) : base(page) 
		{
		}
		
		public ShopBlockingOverlay()
		{
		}
		
		public ShopInAppMessage inAppMessage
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
		
		public override Element Init(UiContext context)
		{
			this.id = 54;
			this.name = ZPB.A(15725);
			this.visible = false;
			this.clipChildren = true;
			this.color = new RgbaColor(0f, 0f, 0f, 0.7529412f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.AddDecorator(new ContainerDecorator());
			this.inAppMessage = new ShopInAppMessage(this.interfacePageContent);
			this.inAppMessage.Init(context);
			this.GetManager().Add(this.inAppMessage);
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7813), new EventHandler<TouchEventArgs>(OnRelease));
			this.AddEventHandler<KeyEventArgs>(ZPB.A(7771), new EventHandler<KeyEventArgs>(OnKey));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
		}
		
		public void OnRelease(object sender, TouchEventArgs e)
		{
		}
		
		public void OnKey(object sender, KeyEventArgs e)
		{
		}
	}
	
	/// <summary>
	/// Text element whose message and dismissible flag are always set together by SetMessage; a
	/// press hides the overlay only when the last message was dismissible.
	/// </summary>
	public sealed class ShopInAppMessage : Element
	{
		/// <summary>
		/// False until SetMessage sets it, so presses do nothing before a dismissible message
		/// arrives.
		/// </summary>
		Boolean dismissible;
		
		public ShopInAppMessage(InterfacePage page) : base(page) 
		{
		}
		
		public ShopInAppMessage()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 55;
			this.name = ZPB.A(15756);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new TextVisual(ZPB.A(21076), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(15834), 22, null, global::commons.ui.visual.TextFormattingType.NONE);
			this.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			if (this.dismissible)
			{
				this.Page().SetBlocked(false);
			}
		}
		
		public void SetMessage(String message, Boolean dismissible)
		{
			// The text is set through the manager under the same key the visual was created with
			// in Init.
			this.GetManager().SetText(ZPB.A(21076), message);
			this.dismissible = dismissible;
		}
	}
	
	/// <summary>
	/// Popup that starts hidden and is built from a title, logo, close button and action button;
	/// ShowPopup makes it visible and ClosePopup hides it.
	/// </summary>
	public sealed class BuyResultPopup : Element
	{
		BuyResultTitle titleElement;
		BuyResultLogo logoElement;
		BuyResultCloseButton closeButtonElement;
		BuyResultShopButton shopButtonElement;
		
		public BuyResultPopup(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultPopup()
		{
		}
		
		public BuyResultTitle title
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
		
		public BuyResultLogo logo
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
		
		public BuyResultCloseButton closeButton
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
		
		public BuyResultShopButton shopButton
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
		
		public override Element Init(UiContext context)
		{
			this.id = 56;
			this.name = ZPB.A(21111);
			this.visible = false;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.AG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.55f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.title = new BuyResultTitle(this.interfacePageContent);
			this.title.Init(context);
			this.GetManager().Add(this.title);
			this.logo = new BuyResultLogo(this.interfacePageContent);
			this.logo.Init(context);
			this.GetManager().Add(this.logo);
			this.closeButton = new BuyResultCloseButton(this.interfacePageContent);
			this.closeButton.Init(context);
			this.GetManager().Add(this.closeButton);
			this.shopButton = new BuyResultShopButton(this.interfacePageContent);
			this.shopButton.Init(context);
			this.GetManager().Add(this.shopButton);
			this.AddEventHandler<KeyEventArgs>(ZPB.A(7771), new EventHandler<KeyEventArgs>(OnKey));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnKey(object sender, KeyEventArgs e)
		{
			// Only an event whose key is 0 closes the popup; any other value leaves it open.
			if (e.key == 0)
			{
				this.Page().ClosePopup();
			}
		}
	}
	
	/// <summary>
	/// Sprite container for the close zone; it has no press handler of its own, so closing comes
	/// from the zone's press.
	/// </summary>
	public sealed class BuyResultCloseButton : Element
	{
		BuyResultCloseZone closeButtonZoneElement;
		
		public BuyResultCloseButton(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultCloseButton()
		{
		}
		
		public BuyResultCloseZone closeButtonZone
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
		
		public override Element Init(UiContext context)
		{
			this.id = 59;
			this.name = ZPB.A(14675);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.CG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 0f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 10f, -10f));
			this.AddDecorator(new ContainerDecorator());
			this.closeButtonZone = new BuyResultCloseZone(this.interfacePageContent);
			this.closeButtonZone.Init(context);
			this.GetManager().Add(this.closeButtonZone);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
	
	/// <summary>
	/// Touch area on the close button whose press closes the popup.
	/// </summary>
	public sealed class BuyResultCloseZone : Element
	{
		public BuyResultCloseZone(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultCloseZone()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 60;
			this.name = ZPB.A(14698);
			this.visible = true;
			this.clipChildren = false;
			// Alpha is 0, so the zone's colour is fully transparent while it still holds a press
			// handler.
			this.color = new RgbaColor(0.9411765f, 0.05882353f, 1f, 0f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			// The other full-size children in this file use anchors from 0 to 1; these run from -1
			// to 2, a span three times as wide on each axis.
			this.layout = new AnchorLayout(new float[]{-1f, -1f, 2f, 2f}, new float[]{0f, 0f, 0f, 0f});
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			this.Page().ClosePopup();
		}
	}
	
	/// <summary>
	/// Sprite element whose sprite and vertical anchor offset are replaced by ShowPopup each time a
	/// popup is shown.
	/// </summary>
	public sealed class BuyResultLogo : Element
	{
		public BuyResultLogo(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultLogo()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 58;
			this.name = ZPB.A(14803);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.MG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.55f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
	
	/// <summary>
	/// Popup action button with two modes: SetCategory makes a press open a category and widens the
	/// sprite, while SetText makes a press only close the popup.
	/// </summary>
	public sealed class BuyResultShopButton : Element
	{
		/// <summary>
		/// Both fields keep their values between popups. Each ShowBuyResult overload sets the mode
		/// again, and SetText leaves category as it was, which goes unused while opensCategory is
		/// false.
		/// </summary>
		Boolean opensCategory = false;
		DisplayableShopItemCategory category = DisplayableShopItemCategory.COINS;
		
		public BuyResultShopButton(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultShopButton()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 61;
			this.name = ZPB.A(13001);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.8f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel(context));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		Element CreateLabel(UiContext context)
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 62;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0.458823532f, 0.09803922f, 0f, 1f);
			label.elementVisual = new TextVisual(ZPB.A(14856), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			// In category mode, the category is shown before ClosePopup runs, and both happen on
			// every press.
			if (opensCategory)
			{
				this.Page().ShowCategory(this.category, true);
			}
			this.Page().ClosePopup();
		}
		
		public void SetCategory(DisplayableShopItemCategory category, String text)
		{
			opensCategory = true;
			((TextVisual) this.GetManager().GetChild(0).elementVisual).text = text;
			this.category = category;
			((SpriteVisual) this.elementVisual).scale.x = 1.70f;
		}
		
		public void SetText(String text)
		{
			((TextVisual) this.GetManager().GetChild(0).elementVisual).text = text;
			opensCategory = false;
			((SpriteVisual) this.elementVisual).scale.x = 1f;
		}
	}
	
	/// <summary>
	/// Title text element created with the same text key that ShowPopup sets through texts; it
	/// breaks lines inside its anchor box.
	/// </summary>
	public sealed class BuyResultTitle : Element
	{
		public BuyResultTitle(InterfacePage page) : base(page) 
		{
		}
		
		public BuyResultTitle()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 57;
			this.name = ZPB.A(14883);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(0.0627451f, 0.63529414f, 1f, 1f);
			this.elementVisual = new TextVisual(ZPB.A(20996), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, global::commons.ui.visual.TextFormattingType.BREAK_LINES);
			this.layout = new AnchorLayout(new float[]{0.1f, 0.12f, 0.9f, 0.45f}, new float[]{0f, 0f, 0f, 0f});
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
	
	/// <summary>
	/// Button whose press asks the controller to Play; unlike PressItem, it does not check the
	/// page's visible flag.
	/// </summary>
	public sealed class ShopPlayButton : Element
	{
		public ShopPlayButton(InterfacePage page) : base(page) 
		{
		}
		
		public ShopPlayButton()
		{
		}
		
		public override Element Init(UiContext context)
		{
			this.id = 52;
			this.name = ZPB.A(21185);
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 1f, 0f, -5f), new RelativePoint(0.5f, 1f, 0f, 0f));
			this.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.CreateLabel(context));
			this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new EventHandler<TouchEventArgs>(OnPress));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
		
		Element CreateLabel(UiContext context)
		{
			Element label = new Element(this.interfacePageContent);
			label.id = 53;
			label.name = String.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0.4627451f, 0.08235294f, 0f, 1f);
			// Unlike the other labels in this file, this label has a white outline.
			label.elementVisual = new TextVisual(ZPB.A(21206), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 22, new TextOutline(new RgbaColor(1f, 1f, 1f, 1f)), global::commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
			return label;
		}
		
		ShopScreen.Page Page()
		{
			return (ShopScreen.Page) this.interfacePageContent;
		}
		
		public void OnPress(object sender, TouchEventArgs e)
		{
			// GetController must return a controller here, or the press throws
			// NullReferenceException.
			this.Page().GetController().Play();
		}
	}
}
