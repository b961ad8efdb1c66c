namespace A {
    
    
    /// <summary>
    /// XN class.
    /// 
    /// Defines facebook button!
    /// 
    /// Wrapper: WN.
    /// </summary>
    public sealed class XN : VI {

        /// <summary>
        /// Constructor.
        /// </summary>
        private XN(RK context, VI.TI signature, MI type) : 
                base(context, signature, type) {
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static XN IK(RK context, VI.TI signature) {
            // create with standard page type.
            return XN.IK(context, signature, BM.E);
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static XN IK(
                    RK context, 
                    VI.TI signature, 
                    MI type) {
            // create
            XN page = 
                new XN(context, signature, type);
            // set wrapper
            page.IK(XN.WN.A(page, context));
            // finalize stuff
            page.BD();
            // return
            return page;
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static XN.WN IK(
                    VI consumerPage, 
                    SK context) {
            // create
            return XN.WN.A(consumerPage, context);
        }

        /// <summary>
        /// This hides the base IK() with the typed wrapper. The cast throws when na was
        /// set to something other than an XN.WN.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public new XN.WN IK() {
            return ((XN.WN)(this.na));
        }

        /// <summary>
        /// WN
        /// </summary>
        public sealed class WN : WI {
            
            /// <summary>
            /// Backing field for main
            /// </summary>
            private YN _main;
            
            /// <summary>
            /// This stays null until A(YDB) is called. A() dereferences it without a check, so a
            /// click that arrives before the controller is set throws NullReferenceException.
            /// </summary>
            private YDB _facebookButtonController;
            
            /// <summary>
            /// Constructors.
            /// </summary>
            private WN(string id, long lastModified) : 
                        base(id, lastModified) {
                // The base constructor runs first. main is only as valid as whatever base.A()
                // returns at this point, and A(SI) replaces it once the real content is added.
                this.main = ((YN)(base.A()));
            }
            
            public YN main {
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
            public static XN.WN A(
                        VI consumerPage, 
                        SK context) {
                // create page
                XN.WN wrapper = 
                    new XN.WN("facebookButton", 1353089850000L);
                // create content
                SI ele = 
                    new YN(wrapper);
                // The content is fully set up before it is handed to the wrapper, so the wrapper
                // never holds a half-built element.
                ele.XC(context);
                // Add content
                wrapper.A(ele);
                // return!
                return wrapper;
            }
            
            /// <summary>
            /// This keeps main in step with the added content. The cast throws unless the element
            /// is a YN.
            /// </summary>
            public void A(SI ele) {
                base.A(ele);
                this.main = ((YN)(ele));
            }
            
            public YDB facebookButtonController {
                get {
                    return this._facebookButtonController;
                }
                private set {
                    this._facebookButtonController = value;
                }
            }
            
            /// <summary>
            /// The controller must be set before any click reaches A().
            /// </summary>
            public void A(YDB controller) {
                this.facebookButtonController = controller;
            }
            
            /// <summary>
            /// Called by the logo's click handler.
            /// </summary>
            public void A() {
                this.facebookButtonController.GG();
            }
        }
    }

    /// <summary>
    /// YN class.
    /// </summary>
    public sealed class YN : SI {
        
        /// <summary>
        /// Backing field for facebookButton
        /// </summary>
        private ZN _facebookButton;

        public YN(WI interfacePage) : 
                base(interfacePage) {
        }

        public YN() {
        }

        public ZN facebookButton {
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
        public override SI XC(SK layoutParams) {
            // Ids 1 to 3 are used in this page by this container, its button and the logo.
            this.id = ((int)(1));
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // CL.A gives no drawn visual, so this element only groups and sizes its children.
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @facebookButton
            this.facebookButton = new ZN(this.interfacePageContent);
            this.facebookButton.XC(layoutParams);
            // end
            this.IK().A(this.facebookButton);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// ZN class.
    /// </summary>
    public sealed class ZN : SI {
        
        /// <summary>
        /// Backing field for facebookLogo
        /// </summary>
        private AO _facebookLogo;

        public ZN(WI interfacePage) : 
                base(interfacePage) {
        }

        public ZN() {
        }

        public AO facebookLogo {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(2));
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // A container with no visual. The clickable part is the logo inside it.
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @facebookLogo
            this.facebookLogo = new AO(this.interfacePageContent);
            this.facebookLogo.XC(layoutParams);
            // end
            this.IK().A(this.facebookLogo);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// AO class.
    /// </summary>
    public sealed class AO : SI {

        public AO(WI interfacePage) : 
                base(interfacePage) {
        }

        public AO() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(3));
            this.name = "logo";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new FL(GM.JG(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            // The logo is centred in its parent, and its size comes from the sprite.
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f))));
            // @facebookButtonEvent
            this.AB<PK>(
                ZPB.A(7792), 
                new System.EventHandler<PK>(this.IK));
            // end
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
        
        private XN.WN currentInterfacePage() {
            // The cast throws unless the page is an XN.WN. That holds when the page is built by
            // XN.WN.A.
            return ((XN.WN)(this.interfacePageContent));
        }
        
        /// <summary>
        /// Action press event response to change element content.
        /// </summary>
        public void IK(object eventHandler, PK eventParams) {
            // The controller call happens inside the wrapper's A(), so the logo itself knows
            // nothing about the controller.
            this.currentInterfacePage().A();
        }
    }

    /// <summary>
    /// CO class.
    /// 
    /// It defines freeCoinsScreen!
    /// 
    /// Wrapper: BO.
    /// </summary>
    public sealed class CO : VI {

        /// <summary>
        /// Constructor.
        /// </summary>
        private CO(RK context, VI.TI signature, MI type) : 
                base(context, signature, type) {
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static CO IK(RK context, VI.TI signature) {
            // create with standard page type.
            return CO.IK(context, signature, BM.E);
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static CO IK(
                    RK context, 
                    VI.TI signature, 
                    MI type) {
            // create
            CO page = 
                new CO(context, signature, type);
            // set wrapper
            page.IK(CO.BO.A(page, context));
            // finalize stuff
            page.BD();
            // return
            return page;
        }

        /// <summary>
        /// Static wrapper constructor
        /// </summary>
        public static CO.BO IK(
                    VI consumerPage, 
                    SK context) {
            // create
            return CO.BO.A(consumerPage, context);
        }

        /// <summary>
        /// This hides the base IK() with the typed wrapper. The cast throws when na is not
        /// a CO.BO.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public new CO.BO IK() {
            return ((CO.BO)(this.na));
        }

        /// <summary>
        /// BO
        /// </summary>
        public sealed class BO : WI {
            
            /// <summary>
            /// Backing field for main
            /// </summary>
            private DO _main;
            
            /// <summary>
            /// This stays null until A(KEB) is called. The back button dereferences it without a
            /// check.
            /// </summary>
            private KEB _freeCoinsController;
            
            /// <summary>
            /// Constructors.
            /// </summary>
            private BO(string id, long lastModified) : 
                        base(id, lastModified) {
                // The value from the base content is only provisional. A(SI) sets the real main
                // after the content is built.
                this.main = ((DO)(this.A()));
            }
            
            public DO main {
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
            public static CO.BO A(
                        VI consumerPage, 
                        SK context) {
                // create page
                CO.BO wrapper = 
                    new CO.BO(
                        "freeCoinsScreen", 
                        1355152883000L);
                // create content
                SI ele = 
                    new DO(wrapper);
                // XC runs before the wrapper adds the content, so main only ever refers to an
                // element that is already set up.
                ele.XC(context);
                // Add content
                wrapper.A(ele);
                // return!
                return wrapper;
            }
            
            /// <summary>
            /// This keeps main in step with the added content. The cast throws unless the element
            /// is a DO.
            /// </summary>
            public void A(SI ele) {
                base.A(ele);
                this.main = ((DO)(ele));
            }
            
            public KEB freeCoinsController {
                get {
                    return this._freeCoinsController;
                }
                private set {
                    this._freeCoinsController = value;
                }
            }
            
            public void A(KEB controller) {
                this.freeCoinsController = controller;
            }
            
            /// <summary>
            /// Plays the screen's disappearance animation and hands over the callback. Passing the
            /// callback is how a caller can wait for the screen to finish leaving.
            /// </summary>
            public void A(System.Action callback) {
                // main must be set by then, or this throws NullReferenceException.
                this.main.freeCoinsScreen.IK(callback);
            }
        }
    }

    /// <summary>
    /// DO class.
    /// </summary>
    public sealed class DO : SI {
        
        /// <summary>
        /// Backing field for freeCoinsScreen
        /// </summary>
        private EO _freeCoinsScreen;

        public DO(WI interfacePage) : 
                base(interfacePage) {
        }

        public DO() {
        }

        public EO freeCoinsScreen {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(1));
            // The name matches the root element of the facebookButton page. This element belongs
            // to the freeCoinsScreen page.
            this.name = "facebookButton";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @freeCoinsScreen
            this.freeCoinsScreen = new EO(this.interfacePageContent);
            this.freeCoinsScreen.XC(layoutParams);
            // end
            this.IK().A(this.freeCoinsScreen);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// EO class.
    /// </summary>
    public sealed class EO : SI {
        
        /// <summary>
        /// Backing field for freeCoinsPanel
        /// </summary>
        private FO _freeCoinsPanel;
        
        /// <summary>
        /// Backing field for apperance
        /// </summary>
        private YK _apperance;

        /// <summary>
        /// Backing field for disapperance
        /// </summary>
        private YK _disapperance;

        public EO(WI interfacePage) : 
                base(interfacePage) {
        }

        public EO() {
        }

        public FO freeCoinsPanel {
            get {
                return this._freeCoinsPanel;
            }
            private set {
                this._freeCoinsPanel = value;
            }
        }
        
        public YK apperance {
            get {
                return this._apperance;
            }
            private set {
                this._apperance = value;
            }
        }

        public YK disapperance {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(2));
            this.name = "xPercentContainer";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @freeCoinsPanel
            this.freeCoinsPanel = new FO(this.interfacePageContent);
            this.freeCoinsPanel.XC(layoutParams);
            // end
            this.IK().A(this.freeCoinsPanel);
            // @apperance
            this._apperance = new YK(0.3f, true, new XK(1f, 0f, 0f, 0f));
            this.IK("apperanceAnim", this._apperance);
            // end
            // @disapperance
            this._disapperance = new YK(0.3f, false, new XK(-1f, 0f, 0f, 0f));
            this.IK("disapperanceAnim", this._disapperance);
            // end
            this.AB<NI>("OnPageInitiated", new System.EventHandler<NI>(this.IK));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
        
        private CO.BO currentInterfacePage() {
            return ((CO.BO)(this.interfacePageContent));
        }
        
        /// <summary>
        /// Action OnPageInitiated event response to change element content.
        /// </summary>
        public void IK(object eventHandler, NI eventParams) {
            // This is the OnPageInitiated response. It plays the appearance animation with no
            // callback.
            this.IK(this._apperance);
        }

        /// <summary>
        /// Plays the disappearance animation and runs the callback through JK.
        /// </summary>
        public void IK(System.Action callback) {
            this.JK(this._disapperance, callback);
        }
    }

    /// <summary>
    /// FO class.
    /// </summary>
    public sealed class FO : SI {
        
        /// <summary>
        /// Backing field for contentPanelIOS
        /// </summary>
        private IO _contentPanelIOS;
        
        /// <summary>
        /// Backing field for contentPanel
        /// </summary>
        private HO _contentPanel;
        
        /// <summary>
        /// Backing field for backButton
        /// </summary>
        private GO _backButton;

        public FO(WI interfacePage) : 
                base(interfacePage) {
        }

        public FO() {
        }

        public IO contentPanelIOS {
            get {
                return this._contentPanelIOS;
            }
            private set {
                this._contentPanelIOS = value;
            }
        }

        public HO contentPanel {
            get {
                return this._contentPanel;
            }
            private set {
                this._contentPanel = value;
            }
        }

        public GO backButton {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(3));
            this.name = "centerPanel";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // The scale is 1 by 1.12, so the panel is drawn 12% larger than the sprite on the
            // second axis.
            this.elementVisual = new FL(GM.UK(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1.12f));
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f))));
            // The children are added in this order: title, iOS panel, general panel, back button.
            // The back button comes last of all.
            this.IK(new IJ());
            // @titleLabel
            this.IK().A(this.createTitleLabel(layoutParams));
            // end
            // @contentPanelIOS
            this.contentPanelIOS = new IO(this.interfacePageContent);
            // Both content panels start hidden, so only the title and the back button show until
            // something makes a panel visible.
            this.contentPanelIOS.XC(layoutParams);
            // end
            this.IK().A(this.contentPanelIOS);
            // @contentPanel
            this.contentPanel = new HO(this.interfacePageContent);
            this.contentPanel.XC(layoutParams);
            // end
            this.IK().A(this.contentPanel);
            // @backButton
            this.backButton = new GO(this.interfacePageContent);
            this.backButton.XC(layoutParams);
            // end
            this.IK().A(this.backButton);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private SI createTitleLabel(SK layoutParams) {
            SI ele = new SI(this.interfacePageContent);
            ele.id = 4;
            ele.name = "titleLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
            ele.elementVisual = new DL(
                    "Facebook Login is NOT active!", 
                    new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, 
                        global::A.IK.VerticalAlign.VCENTER), 
                    "Arial", 
                    26, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // The title takes the full width in a band that starts and ends at 0.12 on the second
            // axis. With no offsets it relies on its text settings rather than on a size.
            ele.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0.12f,
                            1f,
                            0.12f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            return ele;
        }
    }

    /// <summary>
    /// GO class.
    /// </summary>
    public sealed class GO : SI {

        public GO(WI interfacePage) : 
                base(interfacePage) {
        }

        public GO() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(29));
            this.name = "backButtonZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            // The anchor puts the back button 87% of the way along the second axis, and its size
            // comes from the sprite.
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(0.5f, 0.87f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f))));
            // The label fills the button, so clicks on it land within the button's area.
            this.IK(new IJ());
            // @backButtonLabel
            this.IK().A(this.createBackButtonLabel(layoutParams));
            // end
            this.AB<PK>(ZPB.A(7792), new System.EventHandler<PK>(this.IK));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private SI createBackButtonLabel(SK layoutParams) {
            SI ele = new SI(this.interfacePageContent);
            ele.id = 30;
            ele.name = "backButtonLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
            ele.elementVisual = new DL(
                    "go back", 
                    new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, 
                        global::A.IK.VerticalAlign.VCENTER), 
                    "Arial", 
                    22, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            ele.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            return ele;
        }

        private CO.BO currentInterfacePage() {
            // The cast throws unless the page is a CO.BO.
            return ((CO.BO)(this.interfacePageContent));
        }

        /// <summary>
        /// Closing goes through the controller. It throws if A(KEB) was never called on the page.
        /// </summary>
        public void IK(object param_1, PK eventParams) {
            this.currentInterfacePage().freeCoinsController.LH();
        }
    }

    /// <summary>
    /// HO class.
    /// </summary>
    public sealed class HO : SI {
        
        /// <summary>
        /// Backing field for addFriendGroup
        /// </summary>
        private OO _addFriendGroup;
        
        /// <summary>
        /// Backing field for likeFacebookGroup
        /// </summary>
        private QO _likeFacebookGroup;
        
        /// <summary>
        /// Backing field for missionsNoNetworkGroup
        /// </summary>
        private UO _missionsNoNetworkGroup;
        
        /// <summary>
        /// Backing field for missionsGroup
        /// </summary>
        private SO _missionsGroup;

        public HO(WI interfacePage) : 
                base(interfacePage) {
        }

        public HO() {
        }
        
        public OO addFriendGroup {
            get {
                return this._addFriendGroup;
            }
            private set {
                this._addFriendGroup = value;
            }
        }
        
        public QO likeFacebookGroup {
            get {
                return this._likeFacebookGroup;
            }
            private set {
                this._likeFacebookGroup = value;
            }
        }
        
        public UO missionsNoNetworkGroup {
            get {
                return this._missionsNoNetworkGroup;
            }
            private set {
                this._missionsNoNetworkGroup = value;
            }
        }
        
        public SO missionsGroup {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(15));
            this.name = "contentPanel";
            // Hidden at build time. Its four groups are built and attached anyway, so showing the
            // panel later needs no extra setup.
            this.visible = false;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @addFriendGroup
            this.addFriendGroup = new OO(this.interfacePageContent);
            this.addFriendGroup.XC(layoutParams);
            // end
            this.IK().A(this.addFriendGroup);
            // @likeFacebookGroup
            this.likeFacebookGroup = new QO(this.interfacePageContent);
            this.likeFacebookGroup.XC(layoutParams);
            // end
            this.IK().A(this.likeFacebookGroup);
            // @missionsNoNetworkGroup
            this.missionsNoNetworkGroup = new UO(this.interfacePageContent);
            this.missionsNoNetworkGroup.XC(layoutParams);
            // end
            this.IK().A(this.missionsNoNetworkGroup);
            // @missionsGroup
            this.missionsGroup = new SO(this.interfacePageContent);
            this.missionsGroup.XC(layoutParams);
            // end
            this.IK().A(this.missionsGroup);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// IO class.
    /// </summary>
    public sealed class IO : SI {
        
        /// <summary>
        /// Backing field for likeFacebookGroup
        /// </summary>
        private JO _likeFacebookGroup;
        
        /// <summary>
        /// Backing field for missionsNoNetworkGroup
        /// </summary>
        private NO _missionsNoNetworkGroup;
        
        /// <summary>
        /// Backing field for missionsGroup
        /// </summary>
        private LO _missionsGroup;

        public IO(WI interfacePage) : 
                base(interfacePage) {
        }

        public IO() {
        }
        
        public JO likeFacebookGroup {
            get {
                return this._likeFacebookGroup;
            }
            private set {
                this._likeFacebookGroup = value;
            }
        }
        
        public NO missionsNoNetworkGroup {
            get {
                return this._missionsNoNetworkGroup;
            }
            private set {
                this._missionsNoNetworkGroup = value;
            }
        }
        
        public LO missionsGroup {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(5));
            this.name = "contentPanelIOS";
            // Hidden at build time, in the same way as contentPanel. Which of the two is shown is
            // decided outside this class.
            this.visible = false;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            1f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @likeFacebookGroup
            this.likeFacebookGroup = new JO(this.interfacePageContent);
            this.likeFacebookGroup.XC(layoutParams);
            // end
            this.IK().A(this.likeFacebookGroup);
            // @missionsNoNetworkGroup
            this.missionsNoNetworkGroup = new NO(this.interfacePageContent);
            this.missionsNoNetworkGroup.XC(layoutParams);
            // end
            this.IK().A(this.missionsNoNetworkGroup);
            // @missionsGroup
            this.missionsGroup = new LO(this.interfacePageContent);
            this.missionsGroup.XC(layoutParams);
            // end
            this.IK().A(this.missionsGroup);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// JO class.
    /// </summary>
    public sealed class JO : SI {
        
        /// <summary>
        /// Backing field for facebookButtonInstance
        /// </summary>
        private KO _facebookButtonInstance;
        
        public JO(WI interfacePage) : 
                base(interfacePage) {
        }

        public JO() {
        }

        public KO facebookButtonInstance {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(6));
            this.name = "likeFacebookGroup";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            // The group spans 5% to 95% across, between 0.25 and 0.4 on the second axis.
            // missionsGroup takes 0.55 to 0.7, so the two bands do not overlap.
            this.layout = ((DJ)(new WK(new float[] {
                            0.05f,
                            0.25f,
                            0.95f,
                            0.4f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @likeToEarnCoinsLabel
            this.IK().A(this.createLikeToEarnCoinsLabel(layoutParams));
            // end
            // @facebookButtonInstance
            this.facebookButtonInstance = new KO(this.interfacePageContent);
            this.facebookButtonInstance.XC(layoutParams);
            // end
            this.IK().A(this.facebookButtonInstance);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private SI createLikeToEarnCoinsLabel(SK layoutParams) {
            SI ele = new SI(this.interfacePageContent);
            ele.id = 7;
            ele.name = "likeToEarnCoinsLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
            ele.elementVisual = new DL(
                    "Share or Invite:", 
                    new global::A.IK(global::A.IK.HorizontalAlign.RIGHT, 
                        global::A.IK.VerticalAlign.TOP), 
                    "Arial", 
                    18, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // The label takes the left 60% of the group. The button instance sits at 80%, clear of
            // the text.
            ele.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            0.6f,
                            0.5f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            return ele;
        }
    }

    /// <summary>
    /// KO class.
    /// </summary>
    public sealed class KO : SI {
        
        /// <summary>
        /// This is the embedded facebookButton page, created in XC and also registered with
        /// layoutParams.
        /// </summary>
        public XN.WN A;

        public KO(WI interfacePage) : 
                base(interfacePage) {
        }

        public KO() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(8));
            this.name = "facebookButtonInstance";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            // Both anchor pairs meet at 0.8 and 0.5, so the size comes only from the offsets. -35
            // to +35 gives a 70 by 70 box centred on that point.
            this.layout = ((DJ)(new WK(new float[] {
                            0.8f,
                            0.5f,
                            0.8f,
                            0.5f}, new float[] {
                            -35f,
                            -35f,
                            35f,
                            35f})));
            // No consumer page is passed in. The button page is built on its own with the same
            // layoutParams.
            this.A = XN.IK((VI)null, layoutParams);
            // The KJ controller gets the wrapper together with the name "facebookButton", which is
            // the id the wrapper was created with.
            this.IK(new KJ(this.A, "facebookButton"));
            // @Add_page_to_context
            layoutParams.A(this.A);
            // end
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// LO class.
    /// </summary>
    public sealed class LO : SI {
        
        /// <summary>
        /// Backing field for addFriendButton
        /// </summary>
        private MO _addFriendButton;

        public LO(WI interfacePage) : 
                base(interfacePage) {
        }

        public LO() {
        }

        public MO addFriendButton {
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
        public override SI XC(SK layoutParams) {
            this.id = ((int)(11));
            this.name = "missionsGroup";
            // Hidden at build time. Its label asks the user to log in first.
            this.visible = false;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = CL.A;
            this.layout = ((DJ)(new WK(new float[] {
                            0.05f,
                            0.55f,
                            0.95f,
                            0.7f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.IK(new IJ());
            // @addFriendLabel
            this.IK().A(this.createAddFriendLabel(layoutParams));
            // end
            // @addFriendButton
            this.addFriendButton = new MO(this.interfacePageContent);
            this.addFriendButton.XC(layoutParams);
            // end
            this.IK().A(this.addFriendButton);
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private SI createAddFriendLabel(SK layoutParams) {
            SI ele = new SI(this.interfacePageContent);
            ele.id = 12;
            ele.name = "addFriendLabel";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new NF(0.23529412f, 0.627451f, 1f, 1f);
            // BREAK_LINES wraps this long text inside the 60% wide band. The other labels use NONE
            // and would not wrap.
            ele.elementVisual = new DL(
                    "To enable Add friend mission, you must be logged in:", 
                    new global::A.IK(global::A.IK.HorizontalAlign.RIGHT, 
                        global::A.IK.VerticalAlign.TOP), 
                    "Arial", 
                    18, 
                    null, 
                    commons.ui.visual.TextFormattingType.BREAK_LINES);
            ele.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            0.6f,
                            0.5f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            return ele;
        }
    }
}
