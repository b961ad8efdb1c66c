/*
 * Builds two screens, FacebookButtonScreen and FreeCoinsScreen, in the same pattern: Create makes
 * the screen, builds its nested Page with Page.Create, attaches it with SetPage and only then
 * calls Show. Page.Create makes the wrapper, runs Init on the root element and passes it to the
 * Page's SetRoot, which also stores the typed main reference. Each Init builds its subtree
 * top-down, initialising and adding children before raising OnPageInitiated. Touches travel up: a
 * handler casts interfacePageContent to the page type and calls a controller that SetController
 * stored. IosFacebookButtonHost embeds a FacebookButtonScreen.Page inside the FreeCoins tree and
 * adds it to the UiContext.
 */
namespace A {
    
    
    /// <summary>
    /// FacebookButtonScreen class.
    /// 
    /// Defines facebook button!
    /// 
    /// Wrapper: Page.
    /// </summary>
    public sealed class FacebookButtonScreen : InterfaceScreen {

        /// <summary>
        /// Constructor.
        /// </summary>
        private FacebookButtonScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : 
                base(context, signature, type) {
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FacebookButtonScreen Create(RootContext context, InterfaceScreen.Signature signature) {
            // create with standard page type.
            return FacebookButtonScreen.Create(context, signature, AtlasRegistry.Standard);
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FacebookButtonScreen Create(
                    RootContext context, 
                    InterfaceScreen.Signature signature, 
                    SpriteAtlas type) {
            // create
            FacebookButtonScreen page = 
                new FacebookButtonScreen(context, signature, type);
            // set wrapper
            page.SetPage(FacebookButtonScreen.Page.Create(page, context));
            // finalize stuff
            page.Show();
            // return
            return page;
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FacebookButtonScreen.Page CreatePage(
                    InterfaceScreen consumerPage, 
                    UiContext context) {
            // create
            return FacebookButtonScreen.Page.Create(consumerPage, context);
        }

        /// <summary>
        /// This hides the base GetPage() with the typed wrapper. The cast throws when pageWrapper was
        /// set to something other than a FacebookButtonScreen.Page.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public new FacebookButtonScreen.Page GetPage() {
            return ((FacebookButtonScreen.Page)(this.pageWrapper));
        }

        /// <summary>
        /// Page
        /// </summary>
        public sealed class Page : InterfacePage {
            
            /// <summary>
            /// Backing field for main
            /// </summary>
            private FacebookButtonRoot _main;
            
            /// <summary>
            /// This stays null until SetController(FacebookButtonPageController) is called. PressButton() dereferences it without a check, so a
            /// click that arrives before the controller is set throws NullReferenceException.
            /// </summary>
            private FacebookButtonPageController _facebookButtonController;
            
            /// <summary>
            /// Constructors.
            /// </summary>
            private Page(string id, long lastModified) : 
                        base(id, lastModified) {
                // The base constructor runs first. main is only as valid as whatever base.GetRoot()
                // returns at this point, and SetRoot(Element) replaces it once the real content is added.
                this.main = ((FacebookButtonRoot)(base.GetRoot()));
            }
            
            /// <summary>
            /// Holds the root element typed as FacebookButtonRoot. After Page.Create it refers to
            /// the root built there; before SetRoot it holds whatever the constructor cast from
            /// GetRoot(), which is null if GetRoot() returned null, since casting null does not
            /// throw.
            /// </summary>
            public FacebookButtonRoot main {
                get {
                    return this._main;
                }
                private set {
                    this._main = value;
                }
            }
            
            /// <summary>
            /// Static constructor.
            /// </summary>
            public static FacebookButtonScreen.Page Create(
                        InterfaceScreen consumerPage, 
                        UiContext context) {
                // create page
                FacebookButtonScreen.Page wrapper = 
                    new FacebookButtonScreen.Page("facebookButton", 1353089850000L);
                // create content
                Element ele = 
                    new FacebookButtonRoot(wrapper);
                // Init builds the whole subtree, FacebookButton and its FacebookButtonLogo, before
                // the wrapper takes it. Because wrapper is typed as FacebookButtonScreen.Page, the
                // SetRoot call below binds to this class's version, which also sets main.
                ele.Init(context);
                // Add content
                wrapper.SetRoot(ele);
                // return!
                return wrapper;
            }
            
            /// <summary>
            /// This keeps main in step with the added content. The cast throws unless the element
            /// is a FacebookButtonRoot.
            /// </summary>
            public void SetRoot(Element ele) {
                // Declared without override, so this method hides the base one: code holding the
                // page as an InterfacePage calls the base SetRoot directly and main is left
                // unchanged.
                base.SetRoot(ele);
                // base.SetRoot has already run by now, so if this cast throws, the base keeps ele
                // while main keeps its old value.
                this.main = ((FacebookButtonRoot)(ele));
            }
            
            /// <summary>
            /// Public to read, private to write; SetController is the only way to fill it from
            /// outside.
            /// </summary>
            public FacebookButtonPageController facebookButtonController {
                get {
                    return this._facebookButtonController;
                }
                private set {
                    this._facebookButtonController = value;
                }
            }
            
            /// <summary>
            /// The controller must be set before any click reaches PressButton().
            /// </summary>
            public void SetController(FacebookButtonPageController controller) {
                // A second call replaces the first controller, and passing null puts the page back
                // where clicks throw.
                this.facebookButtonController = controller;
            }
            
            public void PressButton() {
                // Forwarding only: the chain is FacebookButtonLogo.OnPress, then this method, then
                // OnButtonPressed, and exceptions from the controller travel back up that chain
                // uncaught.
                this.facebookButtonController.OnButtonPressed();
            }
        }
    }

    /// <summary>
    /// FacebookButtonRoot class.
    /// </summary>
    public sealed class FacebookButtonRoot : Element {
        
        /// <summary>
        /// Backing field for facebookButton
        /// </summary>
        private FacebookButton _facebookButton;

        public FacebookButtonRoot(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FacebookButtonRoot() {
        }

        /// <summary>
        /// Null until Init runs; set once per Init and read from outside only through this getter.
        /// </summary>
        public FacebookButton facebookButton {
            get {
                return this._facebookButton;
            }
            private set {
                this._facebookButton = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            // Ids 1, 2 and 3 go to this root, FacebookButton and FacebookButtonLogo, in nesting
            // order.
            this.id = 1;
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // NoVisual.Instance gives no drawn visual, so this element only groups and sizes its children.
            this.elementVisual = NoVisual.Instance;
            // Zero-to-one anchors with zero offsets make the root fill whatever area it is given;
            // FacebookButton repeats this layout, so root and button cover the same space.
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @facebookButton
            this.facebookButton = new FacebookButton(this.interfacePageContent);
            this.facebookButton.Init(layoutParams);
            // end
            this.GetManager().Add(this.facebookButton);
            // This raise comes last, after FacebookButton and, inside it, FacebookButtonLogo have
            // raised theirs during their own Init, so the subtree's events run from the innermost
            // element outwards.
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// FacebookButton class.
    /// </summary>
    public sealed class FacebookButton : Element {
        
        /// <summary>
        /// Backing field for facebookLogo
        /// </summary>
        private FacebookButtonLogo _facebookLogo;

        public FacebookButton(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FacebookButton() {
        }

        public FacebookButtonLogo facebookLogo {
            get {
                return this._facebookLogo;
            }
            private set {
                this._facebookLogo = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            this.id = 2;
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // No drawn visual here either: in this three-element subtree only FacebookButtonLogo
            // has a sprite.
            this.elementVisual = NoVisual.Instance;
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @facebookLogo
            this.facebookLogo = new FacebookButtonLogo(this.interfacePageContent);
            this.facebookLogo.Init(layoutParams);
            // end
            this.GetManager().Add(this.facebookLogo);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// FacebookButtonLogo class.
    /// </summary>
    public sealed class FacebookButtonLogo : Element {

        public FacebookButtonLogo(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FacebookButtonLogo() {
        }

        public override Element Init(UiContext layoutParams) {
            // The logo is the only element in the FacebookButtonScreen tree that registers a touch
            // handler, and its OnPress is the only caller of Page.PressButton in this file.
            this.id = 3;
            this.name = "logo";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = new SpriteVisual(SpriteCatalogue.JG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            // Both points are (0.5, 0.5) with zero offsets, the same pair FreeCoinsPanel uses.
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
            // @facebookButtonEvent
            this.AddEventHandler<TouchEventArgs>(
                ZPB.A(7792), 
                new System.EventHandler<TouchEventArgs>(this.OnPress));
            // end
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
        
        private FacebookButtonScreen.Page currentInterfacePage() {
            // The cast throws unless the page is a FacebookButtonScreen.Page. That holds when the page is built by
            // FacebookButtonScreen.Page.Create.
            return ((FacebookButtonScreen.Page)(this.interfacePageContent));
        }
        
        /// <summary>
        /// Action press event response to change element content.
        /// </summary>
        public void OnPress(object eventHandler, TouchEventArgs eventParams) {
            // The controller call happens inside the wrapper's PressButton(), so the logo itself knows
            // nothing about the controller.
            this.currentInterfacePage().PressButton();
        }
    }

    /// <summary>
    /// FreeCoinsScreen class.
    /// 
    /// It defines freeCoinsScreen!
    /// 
    /// Wrapper: Page.
    /// </summary>
    public sealed class FreeCoinsScreen : InterfaceScreen {

        /// <summary>
        /// Constructor.
        /// </summary>
        private FreeCoinsScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : 
                base(context, signature, type) {
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FreeCoinsScreen Create(RootContext context, InterfaceScreen.Signature signature) {
            // create with standard page type.
            return FreeCoinsScreen.Create(context, signature, AtlasRegistry.Standard);
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FreeCoinsScreen Create(
                    RootContext context, 
                    InterfaceScreen.Signature signature, 
                    SpriteAtlas type) {
            // create
            FreeCoinsScreen page = 
                new FreeCoinsScreen(context, signature, type);
            // set wrapper
            page.SetPage(FreeCoinsScreen.Page.Create(page, context));
            // finalize stuff
            page.Show();
            // return
            return page;
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static FreeCoinsScreen.Page CreatePage(
                    InterfaceScreen consumerPage, 
                    UiContext context) {
            // create
            return FreeCoinsScreen.Page.Create(consumerPage, context);
        }

        /// <summary>
        /// This hides the base GetPage() with the typed wrapper. The cast throws when pageWrapper is not
        /// a FreeCoinsScreen.Page.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public new FreeCoinsScreen.Page GetPage() {
            return ((FreeCoinsScreen.Page)(this.pageWrapper));
        }

        /// <summary>
        /// Page
        /// </summary>
        public sealed class Page : InterfacePage {
            
            /// <summary>
            /// Backing field for main
            /// </summary>
            private FreeCoinsRoot _main;
            
            /// <summary>
            /// This stays null until SetController(FreeCoinsPageController) is called. The back button dereferences it without a
            /// check.
            /// </summary>
            private FreeCoinsPageController _freeCoinsController;
            
            /// <summary>
            /// Constructors.
            /// </summary>
            private Page(string id, long lastModified) : 
                        base(id, lastModified) {
                // The value from the base content is only provisional. SetRoot(Element) sets the real main
                // after the content is built.
                this.main = ((FreeCoinsRoot)(this.GetRoot()));
            }
            
            /// <summary>
            /// Typed handle to the root, filled the same way as FacebookButtonScreen.Page.main:
            /// provisional from the constructor, real once SetRoot runs. PlayDisappearance reads
            /// through it to reach FreeCoinsArea.
            /// </summary>
            public FreeCoinsRoot main {
                get {
                    return this._main;
                }
                private set {
                    this._main = value;
                }
            }
            
            /// <summary>
            /// Static constructor.
            /// </summary>
            public static FreeCoinsScreen.Page Create(
                        InterfaceScreen consumerPage, 
                        UiContext context) {
                // create page
                FreeCoinsScreen.Page wrapper = 
                    new FreeCoinsScreen.Page(
                        "freeCoinsScreen", 
                        1355152883000L);
                // create content
                Element ele = 
                    new FreeCoinsRoot(wrapper);
                // Init runs before the wrapper adds the content, so main only ever refers to an
                // element that is already set up.
                ele.Init(context);
                // Add content
                wrapper.SetRoot(ele);
                // return!
                return wrapper;
            }
            
            /// <summary>
            /// This keeps main in step with the added content. The cast throws unless the element
            /// is a FreeCoinsRoot.
            /// </summary>
            public void SetRoot(Element ele) {
                // Also hides the base method rather than overriding it; a call through an
                // InterfacePage reference skips the update of main.
                base.SetRoot(ele);
                // Set after base.SetRoot, so a failed cast leaves the base and main out of step.
                this.main = ((FreeCoinsRoot)(ele));
            }
            
            /// <summary>
            /// FreeCoinsBackButton.OnPress reads this on every touch and calls Close on it.
            /// </summary>
            public FreeCoinsPageController freeCoinsController {
                get {
                    return this._freeCoinsController;
                }
                private set {
                    this._freeCoinsController = value;
                }
            }
            
            /// <summary>
            /// A later call replaces the controller, so the next back-button touch goes to the
            /// newest one.
            /// </summary>
            public void SetController(FreeCoinsPageController controller) {
                this.freeCoinsController = controller;
            }
            
            /// <summary>
            /// Chains page to main, to its FreeCoinsArea, to that area's disappearance slide,
            /// passing callback unchanged at each step. It needs SetRoot to have stored a
            /// FreeCoinsRoot whose Init set freeCoinsScreen; Page.Create does both.
            /// </summary>
            public void PlayDisappearance(System.Action callback) {
                // If main or freeCoinsScreen is null, this line throws NullReferenceException
                // before any animation starts.
                this.main.freeCoinsScreen.PlayDisappearance(callback);
            }
        }
    }

    /// <summary>
    /// FreeCoinsRoot class.
    /// </summary>
    public sealed class FreeCoinsRoot : Element {
        
        /// <summary>
        /// Backing field for freeCoinsScreen
        /// </summary>
        private FreeCoinsArea _freeCoinsScreen;

        public FreeCoinsRoot(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsRoot() {
        }

        /// <summary>
        /// Null until Init; Page.PlayDisappearance reaches the area through this getter.
        /// </summary>
        public FreeCoinsArea freeCoinsScreen {
            get {
                return this._freeCoinsScreen;
            }
            private set {
                this._freeCoinsScreen = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            // The FreeCoins root mirrors FacebookButtonRoot: id 1, white colour, no drawn visual,
            // full-parent anchors and a single child.
            this.id = 1;
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @freeCoinsScreen
            this.freeCoinsScreen = new FreeCoinsArea(this.interfacePageContent);
            this.freeCoinsScreen.Init(layoutParams);
            // end
            this.GetManager().Add(this.freeCoinsScreen);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// FreeCoinsArea class.
    /// </summary>
    public sealed class FreeCoinsArea : Element {
        
        /// <summary>
        /// Backing field for freeCoinsPanel
        /// </summary>
        private FreeCoinsPanel _freeCoinsPanel;
        
        /// <summary>
        /// Backing field for apperance
        /// </summary>
        private SlideAnimation _apperance;

        /// <summary>
        /// Backing field for disapperance
        /// </summary>
        private SlideAnimation _disapperance;

        public FreeCoinsArea(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsArea() {
        }

        public FreeCoinsPanel freeCoinsPanel {
            get {
                return this._freeCoinsPanel;
            }
            private set {
                this._freeCoinsPanel = value;
            }
        }
        
        /// <summary>
        /// Assigned in Init along with its registration as "apperanceAnim"; OnPageInitiated plays
        /// it from this field.
        /// </summary>
        public SlideAnimation apperance {
            get {
                return this._apperance;
            }
            private set {
                this._apperance = value;
            }
        }

        /// <summary>
        /// PlayDisappearance plays this field; before Init it is null.
        /// </summary>
        public SlideAnimation disapperance {
            get {
                return this._disapperance;
            }
            private set {
                this._disapperance = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            // id 2 under the root's 1, with the panel taking 3 and the panel's own children
            // numbered from 4 upward.
            this.id = 2;
            this.name = "xPercentContainer";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @freeCoinsPanel
            this.freeCoinsPanel = new FreeCoinsPanel(this.interfacePageContent);
            this.freeCoinsPanel.Init(layoutParams);
            // end
            this.GetManager().Add(this.freeCoinsPanel);
            // @apperance
            this._apperance = new SlideAnimation(0.3f, true, new SlideOffset(1f, 0f, 0f, 0f));
            // Appearance uses SlideOffset(1, 0, 0, 0) and disappearance (-1, 0, 0, 0): only the
            // first component differs, by sign, so unlike FacebookLoginEnvelope, whose two slides
            // share one offset, this pair does not use the same values in and out.
            this.AddAnimation("apperanceAnim", this._apperance);
            // end
            // @disapperance
            this._disapperance = new SlideAnimation(0.3f, false, new SlideOffset(-1f, 0f, 0f, 0f));
            // Same 0.3 duration as the appearance; the boolean and the sign of the offset both
            // differ.
            this.AddAnimation("disapperanceAnim", this._disapperance);
            // end
            this.AddEventHandler<UiEventArgs>("OnPageInitiated", new System.EventHandler<UiEventArgs>(this.OnPageInitiated));
            // OnPageInitiated was registered on the line above, so this raise can reach it and
            // start the appearance slide as Init ends; FreeCoinsPanel's raises came earlier,
            // before the handler existed. Moving the registration below this line would miss this
            // raise.
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
        
        private FreeCoinsScreen.Page currentInterfacePage() {
            return ((FreeCoinsScreen.Page)(this.interfacePageContent));
        }
        
        /// <summary>
        /// Action OnPageInitiated event response to change element content.
        /// </summary>
        public void OnPageInitiated(object eventHandler, UiEventArgs eventParams) {
            // Plays with no callback. The handler stays registered, so any later OnPageInitiated
            // raised on this element plays the appearance again.
            this.PlayAnimation(this._apperance);
        }

        /// <summary>
        /// Plays the disappearance animation and runs the callback through PlayAnimation.
        /// </summary>
        public void PlayDisappearance(System.Action callback) {
            this.PlayAnimation(this._disapperance, callback);
        }
    }

    /// <summary>
    /// FreeCoinsPanel class.
    /// </summary>
    public sealed class FreeCoinsPanel : Element {
        
        /// <summary>
        /// Backing field for contentPanelIOS
        /// </summary>
        private FreeCoinsIosContentPanel _contentPanelIOS;
        
        /// <summary>
        /// Backing field for contentPanel
        /// </summary>
        private FreeCoinsContentPanel _contentPanel;
        
        /// <summary>
        /// Backing field for backButton
        /// </summary>
        private FreeCoinsBackButton _backButton;

        public FreeCoinsPanel(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsPanel() {
        }

        /// <summary>
        /// Null until Init; the panel it holds starts hidden, as does contentPanel.
        /// </summary>
        public FreeCoinsIosContentPanel contentPanelIOS {
            get {
                return this._contentPanelIOS;
            }
            private set {
                this._contentPanelIOS = value;
            }
        }

        public FreeCoinsContentPanel contentPanel {
            get {
                return this._contentPanel;
            }
            private set {
                this._contentPanel = value;
            }
        }

        public FreeCoinsBackButton backButton {
            get {
                return this._backButton;
            }
            private set {
                this._backButton = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            this.id = 3;
            this.name = "centerPanel";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // Scale(1f, 1.12f) is the only scale in these files that is not 1 on both axes; the
            // second factor draws this sprite 12 percent larger on that axis.
            this.elementVisual = new SpriteVisual(SpriteCatalogue.UK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1.12f));
            // Both points (0.5, 0.5) with zero offsets; the title, both content panels and the
            // back button are laid out inside this element.
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.5f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
            this.AddDecorator(new ContainerDecorator());
            // @titleLabel
            this.GetManager().Add(this.createTitleLabel(layoutParams));
            // end
            // @contentPanelIOS
            this.contentPanelIOS = new FreeCoinsIosContentPanel(this.interfacePageContent);
            // contentPanelIOS is created and added before contentPanel, and both Init methods set
            // visible to false, so after this Init neither shows; whatever displays one of them
            // has to set its visible flag.
            this.contentPanelIOS.Init(layoutParams);
            // end
            this.GetManager().Add(this.contentPanelIOS);
            // @contentPanel
            this.contentPanel = new FreeCoinsContentPanel(this.interfacePageContent);
            // Both content panels use the same full-parent anchors with zero offsets, so whichever
            // is shown covers the same area.
            this.contentPanel.Init(layoutParams);
            // end
            this.GetManager().Add(this.contentPanel);
            // @backButton
            this.backButton = new FreeCoinsBackButton(this.interfacePageContent);
            // The back button is the last child added, after the title label and both content
            // panels.
            this.backButton.Init(layoutParams);
            // end
            this.GetManager().Add(this.backButton);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }

        /// <summary>
        /// Built inline like FacebookLoginEnvelope's furtherInfo: fields set directly, no Init, no
        /// OnPageInitiated and no field holding it afterwards.
        /// </summary>
        private Element createTitleLabel(UiContext layoutParams) {
            Element ele = new Element(this.interfacePageContent);
            ele.id = 4;
            ele.name = "titleLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
            ele.elementVisual = new TextVisual(
                    "Facebook Login is NOT active!", 
                    new TextAlign(TextAlign.HorizontalAlign.HCENTER, 
                        TextAlign.VerticalAlign.VCENTER), 
                    "Arial", 
                    26, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // The second and fourth values are both 0.12 and all offsets are zero, so on that axis
            // the anchors give one position rather than a band, much as IosFacebookButtonHost's
            // anchors do on both axes.
            ele.layout = new AnchorLayout(new float[] {
                            0f,
                            0.12f,
                            1f,
                            0.12f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            return ele;
        }
    }

    /// <summary>
    /// FreeCoinsBackButton class.
    /// </summary>
    public sealed class FreeCoinsBackButton : Element {

        public FreeCoinsBackButton(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsBackButton() {
        }

        public override Element Init(UiContext layoutParams) {
            this.id = 29;
            this.name = "backButtonZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // Same SpriteCatalogue call, whole-sprite region and PivotLayout form as
            // FacebookLoginEnvelope, with 0.87 in place of 0.79 as the first point's second value.
            this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.87f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
            this.AddDecorator(new ContainerDecorator());
            // @backButtonLabel
            this.GetManager().Add(this.createBackButtonLabel(layoutParams));
            // end
            this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new System.EventHandler<TouchEventArgs>(this.OnPress));
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }

        /// <summary>
        /// The label fills the button with zero-to-one anchors and centres its text both ways, so
        /// the text sits in the middle of the button's area; like the title, it is not kept in a
        /// field.
        /// </summary>
        private Element createBackButtonLabel(UiContext layoutParams) {
            Element ele = new Element(this.interfacePageContent);
            ele.id = 30;
            ele.name = "backButtonLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new RgbaColor(0.4627451f, 0.08235294f, 0f, 1f);
            ele.elementVisual = new TextVisual(
                    "go back", 
                    new TextAlign(TextAlign.HorizontalAlign.HCENTER, 
                        TextAlign.VerticalAlign.VCENTER), 
                    "Arial", 
                    22, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            ele.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            return ele;
        }

        private FreeCoinsScreen.Page currentInterfacePage() {
            // The cast throws unless the page is a FreeCoinsScreen.Page.
            return ((FreeCoinsScreen.Page)(this.interfacePageContent));
        }

        /// <summary>
        /// Closing goes through the controller. It throws if SetController(FreeCoinsPageController) was never called on the page.
        /// </summary>
        public void OnPress(object param_1, TouchEventArgs eventParams) {
            // The page is cast again on every touch.
            this.currentInterfacePage().freeCoinsController.Close();
        }
    }

    /// <summary>
    /// FreeCoinsContentPanel class.
    /// </summary>
    public sealed class FreeCoinsContentPanel : Element {
        
        /// <summary>
        /// Backing field for addFriendGroup
        /// </summary>
        private AddFriendGroup _addFriendGroup;
        
        /// <summary>
        /// Backing field for likeFacebookGroup
        /// </summary>
        private LikeFacebookGroup _likeFacebookGroup;
        
        /// <summary>
        /// Backing field for missionsNoNetworkGroup
        /// </summary>
        private MissionsNoNetworkGroup _missionsNoNetworkGroup;
        
        /// <summary>
        /// Backing field for missionsGroup
        /// </summary>
        private MissionsGroup _missionsGroup;

        public FreeCoinsContentPanel(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsContentPanel() {
        }
        
        public AddFriendGroup addFriendGroup {
            get {
                return this._addFriendGroup;
            }
            private set {
                this._addFriendGroup = value;
            }
        }
        
        public LikeFacebookGroup likeFacebookGroup {
            get {
                return this._likeFacebookGroup;
            }
            private set {
                this._likeFacebookGroup = value;
            }
        }
        
        public MissionsNoNetworkGroup missionsNoNetworkGroup {
            get {
                return this._missionsNoNetworkGroup;
            }
            private set {
                this._missionsNoNetworkGroup = value;
            }
        }
        
        public MissionsGroup missionsGroup {
            get {
                return this._missionsGroup;
            }
            private set {
                this._missionsGroup = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            this.id = 15;
            this.name = "contentPanel";
            // Starts hidden, yet all four groups below are still built and added, so they exist
            // and have their layouts even while nothing here shows.
            this.visible = false;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @addFriendGroup
            this.addFriendGroup = new AddFriendGroup(this.interfacePageContent);
            this.addFriendGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.addFriendGroup);
            // @likeFacebookGroup
            this.likeFacebookGroup = new LikeFacebookGroup(this.interfacePageContent);
            this.likeFacebookGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.likeFacebookGroup);
            // @missionsNoNetworkGroup
            this.missionsNoNetworkGroup = new MissionsNoNetworkGroup(this.interfacePageContent);
            this.missionsNoNetworkGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.missionsNoNetworkGroup);
            // @missionsGroup
            this.missionsGroup = new MissionsGroup(this.interfacePageContent);
            this.missionsGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.missionsGroup);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// FreeCoinsIosContentPanel class.
    /// </summary>
    public sealed class FreeCoinsIosContentPanel : Element {
        
        /// <summary>
        /// Backing field for likeFacebookGroup
        /// </summary>
        private IosLikeFacebookGroup _likeFacebookGroup;
        
        /// <summary>
        /// Backing field for missionsNoNetworkGroup
        /// </summary>
        private IosMissionsNoNetworkGroup _missionsNoNetworkGroup;
        
        /// <summary>
        /// Backing field for missionsGroup
        /// </summary>
        private IosMissionsGroup _missionsGroup;

        public FreeCoinsIosContentPanel(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FreeCoinsIosContentPanel() {
        }
        
        public IosLikeFacebookGroup likeFacebookGroup {
            get {
                return this._likeFacebookGroup;
            }
            private set {
                this._likeFacebookGroup = value;
            }
        }
        
        public IosMissionsNoNetworkGroup missionsNoNetworkGroup {
            get {
                return this._missionsNoNetworkGroup;
            }
            private set {
                this._missionsNoNetworkGroup = value;
            }
        }
        
        public IosMissionsGroup missionsGroup {
            get {
                return this._missionsGroup;
            }
            private set {
                this._missionsGroup = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            this.id = 5;
            this.name = "contentPanelIOS";
            // Hidden at start like contentPanel; this variant builds three groups and has no
            // addFriendGroup.
            this.visible = false;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @likeFacebookGroup
            this.likeFacebookGroup = new IosLikeFacebookGroup(this.interfacePageContent);
            this.likeFacebookGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.likeFacebookGroup);
            // @missionsNoNetworkGroup
            this.missionsNoNetworkGroup = new IosMissionsNoNetworkGroup(this.interfacePageContent);
            this.missionsNoNetworkGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.missionsNoNetworkGroup);
            // @missionsGroup
            this.missionsGroup = new IosMissionsGroup(this.interfacePageContent);
            this.missionsGroup.Init(layoutParams);
            // end
            this.GetManager().Add(this.missionsGroup);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// IosLikeFacebookGroup class.
    /// </summary>
    public sealed class IosLikeFacebookGroup : Element {
        
        /// <summary>
        /// Backing field for facebookButtonInstance
        /// </summary>
        private IosFacebookButtonHost _facebookButtonInstance;
        
        public IosLikeFacebookGroup(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public IosLikeFacebookGroup() {
        }

        public IosFacebookButtonHost facebookButtonInstance {
            get {
                return this._facebookButtonInstance;
            }
            private set {
                this._facebookButtonInstance = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            // Ids 6, 7 and 8 go to this group, its label and the button host; IosMissionsGroup and
            // its label take 11 and 12.
            this.id = 6;
            this.name = "likeFacebookGroup";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            // Read as fractions, this is a band from 5 to 95 percent of the first axis, 90 percent
            // wide, and 25 to 40 percent of the second; IosMissionsGroup keeps the same first-axis
            // span and uses 55 to 70 percent of the second.
            this.layout = new AnchorLayout(new float[] {
                            0.05f,
                            0.25f,
                            0.95f,
                            0.4f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @likeToEarnCoinsLabel
            this.GetManager().Add(this.createLikeToEarnCoinsLabel(layoutParams));
            // end
            // @facebookButtonInstance
            this.facebookButtonInstance = new IosFacebookButtonHost(this.interfacePageContent);
            // The host's Init creates and registers a full FacebookButtonScreen.Page, so each
            // IosLikeFacebookGroup built adds one such page to layoutParams.
            this.facebookButtonInstance.Init(layoutParams);
            // end
            this.GetManager().Add(this.facebookButtonInstance);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }

        /// <summary>
        /// Inline label with no Init and no field, placed in the first part of the group.
        /// </summary>
        private Element createLikeToEarnCoinsLabel(UiContext layoutParams) {
            Element ele = new Element(this.interfacePageContent);
            ele.id = 7;
            ele.name = "likeToEarnCoinsLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
            ele.elementVisual = new TextVisual(
                    "Share or Invite:", 
                    new TextAlign(TextAlign.HorizontalAlign.RIGHT, 
                        TextAlign.VerticalAlign.TOP), 
                    "Arial", 
                    18, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // It covers 0 to 0.6 of the first axis and 0 to 0.5 of the second and is
            // right-aligned, so if the first axis is horizontal its text ends at 60 percent, short
            // of the button host centred at 0.8.
            ele.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            0.6f,
                            0.5f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            return ele;
        }
    }

    /// <summary>
    /// IosFacebookButtonHost class.
    /// </summary>
    public sealed class IosFacebookButtonHost : Element {
        
        /// <summary>
        /// This is the embedded facebookButton page, created in Init and also registered with
        /// layoutParams.
        /// </summary>
        public FacebookButtonScreen.Page page;

        public IosFacebookButtonHost(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public IosFacebookButtonHost() {
        }

        public override Element Init(UiContext layoutParams) {
            this.id = 8;
            this.name = "facebookButtonInstance";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            // Both anchor pairs are (0.8, 0.5), so the size comes from the offsets alone: -35 to
            // 35 on each axis gives 70 units square around that point, if the second array holds
            // per-edge offsets.
            this.layout = new AnchorLayout(new float[] {
                            0.8f,
                            0.5f,
                            0.8f,
                            0.5f}, new float[] {
                            -35f,
                            -35f,
                            35f,
                            35f});
            // CreatePage builds and runs Init on the whole FacebookButtonScreen.Page tree, but no
            // FacebookButtonScreen is created and nothing here calls SetController; that has to
            // happen through the public page field before the logo is touched, or PressButton
            // throws.
            this.page = FacebookButtonScreen.CreatePage(null, layoutParams);
            // The EmbeddedPageDecorator controller gets the wrapper together with the name "facebookButton", which is
            // the id the wrapper was created with.
            this.AddDecorator(new EmbeddedPageDecorator(this.page, "facebookButton"));
            // @Add_page_to_context
            layoutParams.AddPage(this.page);
            // end
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            // Unlike the containers in these files, it has no ContainerDecorator and adds nothing
            // through GetManager(); the embedded page is attached with EmbeddedPageDecorator and
            // AddPage.
            return this;
        }
    }

    /// <summary>
    /// IosMissionsGroup class.
    /// </summary>
    public sealed class IosMissionsGroup : Element {
        
        /// <summary>
        /// Backing field for addFriendButton
        /// </summary>
        private IosMissionsAddFriendButton _addFriendButton;

        public IosMissionsGroup(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public IosMissionsGroup() {
        }

        public IosMissionsAddFriendButton addFriendButton {
            get {
                return this._addFriendButton;
            }
            private set {
                this._addFriendButton = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override Element Init(UiContext layoutParams) {
            this.id = 11;
            this.name = "missionsGroup";
            // Hidden at start inside an already hidden parent, so showing contentPanelIOS alone
            // leaves this group hidden; its own visible flag has to be set as well.
            this.visible = false;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            this.elementVisual = NoVisual.Instance;
            // Read as fractions, 5 to 95 percent of the first axis and 55 to 70 percent of the
            // second, the same first-axis span as IosLikeFacebookGroup's 25 to 40 percent band.
            this.layout = new AnchorLayout(new float[] {
                            0.05f,
                            0.55f,
                            0.95f,
                            0.7f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.AddDecorator(new ContainerDecorator());
            // @addFriendLabel
            this.GetManager().Add(this.createAddFriendLabel(layoutParams));
            // end
            // @addFriendButton
            this.addFriendButton = new IosMissionsAddFriendButton(this.interfacePageContent);
            this.addFriendButton.Init(layoutParams);
            // end
            this.GetManager().Add(this.addFriendButton);
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }

        private Element createAddFriendLabel(UiContext layoutParams) {
            Element ele = new Element(this.interfacePageContent);
            ele.id = 12;
            ele.name = "addFriendLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new RgbaColor(0.23529412f, 0.627451f, 1f, 1f);
            // BREAK_LINES is used for this long sentence, in contrast to NONE on the shorter
            // labels; it shares the 0.6 by 0.5 share of the group and the RIGHT and TOP alignment
            // with likeToEarnCoinsLabel.
            ele.elementVisual = new TextVisual(
                    "To enable Add friend mission, you must be logged in:", 
                    new TextAlign(TextAlign.HorizontalAlign.RIGHT, 
                        TextAlign.VerticalAlign.TOP), 
                    "Arial", 
                    18, 
                    null, 
                    commons.ui.visual.TextFormattingType.BREAK_LINES);
            ele.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            0.6f,
                            0.5f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            return ele;
        }
    }
}
