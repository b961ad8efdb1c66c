namespace A {
    
    
    /// <summary>
    /// QN class.
    /// </summary>
    public sealed class QN : SI {
        
        /// <summary>
        /// Backing field for closeButtonZone
        /// </summary>
        private RN _closeButtonZone;

        public QN(WI interfacePage) : 
                base(interfacePage) {
        }

        public QN() {
        }

        public RN closeButtonZone {
            get {
                return this._closeButtonZone;
            }
            private set {
                this._closeButtonZone = value;
            }
        }

        /// <summary>
        /// Init method.
        /// 
        /// @param layoutParams Layout params.
        /// </summary>
        public override SI XC(SK layoutParams) {
            // Element ids are numbered per page; the close zone below takes 8, so a new element
            // here needs an id not already used in this file.
            this.id = ((int)(7));
            this.name = "mainPage";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new FL(GM.CG(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            // The size comes from the sprite visual passed in, so a new image changes the page
            // size without touching this line.
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(1f, 0f, 0f, 0f), new VK(0.5f, 0.5f, 10f, -10f))));
            // The child must be built with XC before it is added, so that it already has its id,
            // visual and layout when the parent takes it.
            this.IK(new IJ());
            // @closeButtonZone
            this.closeButtonZone = new RN(this.interfacePageContent);
            // Construction and XC are separate steps: the constructor only ties the element to its
            // page, and nothing is set up until XC runs.
            this.closeButtonZone.XC(layoutParams);
            // end
            this.IK().A(this.closeButtonZone);
            // OnPageInitiated fires last, after every child is attached, so handlers can rely on
            // the whole subtree existing.
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    /// <summary>
    /// This is the close hit area. Its colour has alpha 0, so it takes clicks but draws nothing
    /// visible over the page.
    /// </summary>
    public sealed class RN : SI {

        public RN(WI interfacePage) : 
                base(interfacePage) {
        }

        public RN() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(8));
            this.name = "closeButtonZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(0.9411765f, 0.05882353f, 1f, 0f);
            this.elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            // The first array runs from -1 to 2, unlike the 0 to 1 ranges used elsewhere in this
            // file, so the zone reaches past its parent on every side. The second array adds no
            // pixel offsets.
            this.layout = ((DJ)(new WK(new float[] {
                            -1f,
                            -1f,
                            2f,
                            2f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            // @close_button_behaviour
            this.AB<PK>(ZPB.A(7792), new System.EventHandler<PK>(this.IK));
            // end
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private MN.LN interfacePage() {
            // This cast throws InvalidCastException when the element sits on a page that is not an
            // MN.LN, so this class only works on that page.
            return ((MN.LN)(this.interfacePageContent));
        }

        /// <summary>
        /// Routes the click to the page's agl member. It throws if agl is still null when the click
        /// arrives.
        /// </summary>
        public void IK(object param_1, PK eventParams) {
            this.interfacePage().agl.Q();
        }
    }

    public sealed class SN : SI {

        public SN(WI interfacePage) : 
                base(interfacePage) {
        }

        public SN() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(6));
            this.name = "initZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
            // AUTO_RESIZE lets this label change size to fit its text, while the other labels in
            // this file use NONE.
            this.elementVisual = new DL(
                    "intalized!", 
                    new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, 
                        global::A.IK.VerticalAlign.VCENTER), 
                    "Arial", 
                    16, 
                    null, 
                    commons.ui.visual.TextFormattingType.AUTO_RESIZE);
            // The label takes 6% to 94% of the width and 47% to 70% of the height, with no pixel
            // offsets.
            this.layout = ((DJ)(new WK(new float[] {
                            0.06f,
                            0.47f,
                            0.94f,
                            0.7f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f})));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    public sealed class TN : SI {

        public TN(WI interfacePage) : 
                base(interfacePage) {
        }

        public TN() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(5));
            this.name = "logoZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new FL(GM.MG(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(0.5f, 0.37f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f))));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }

    public sealed class UN : SI {

        private YK _apperance;

        private YK _disapperance;

        public UN(WI interfacePage) : 
                base(interfacePage) {
        }

        public UN() {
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

        public override SI XC(SK layoutParams) {
            this.id = ((int)(9));
            this.name = "fbLogzInEnvelop";
            this.visible = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new FL(GM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), "pivot", new BL(1f, 1f));
            // The anchor puts this panel 79% of the way along one axis while the pivot stays at
            // the centre. Its size comes from the sprite.
            this.layout = ((DJ)(new UK(this.elementVisual, new VK(0.5f, 0.79f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f))));
            this.IK(new IJ());
            // @fbButton
            this.IK().A(this.createFurtherInfo(layoutParams));
            // end
            // @apperance
            this._apperance = new YK(0.3f, true, new XK(0f, 0f, 0f, 120f));
            // The animations are registered under these names. Anything that looks them up by name
            // has to use the same spelling.
            this.IK("apperanceAnim", this._apperance);
            // end
            // @disapperance
            this._disapperance = new YK(0.3f, false, new XK(0f, 0f, 0f, 120f));
            this.IK("disapperanceAnim", this._disapperance);
            // end
            this.AB<PK>(ZPB.A(7792), new System.EventHandler<PK>(this.IK));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }

        private SI createFurtherInfo(SK layoutParams) {
            SI ele = new SI(this.interfacePageContent);
            ele.id = 10;
            ele.name = "furtherInfo";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
            ele.elementVisual = new DL(
                    "Login with Facebook,\nto earn even more coins!!", 
                    new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, 
                        global::A.IK.VerticalAlign.VCENTER), 
                    "Arial", 
                    20, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // The text fills its parent, so the clickable area matches the panel sprite.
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

        private MN.LN interfacePage() {
            return ((MN.LN)(this.interfacePageContent));
        }

        public void IK(object param_1, PK eventParams) {
            this.interfacePage().agm.IG();
        }

        /// <summary>
        /// Plays the appearance animation and passes the callback on to JK.
        /// </summary>
        public void IK(System.Action callback) {
            this.JK(this._apperance, callback);
        }

        /// <summary>
        /// Plays the disappearance animation and passes the callback on to JK.
        /// </summary>
        public void JK(System.Action callback) {
            this.JK(this._disapperance, callback);
        }
    }

    public sealed class VN : SI {

        public VN(WI interfacePage) : 
                base(interfacePage) {
        }

        public VN() {
        }

        public override SI XC(SK layoutParams) {
            this.id = ((int)(4));
            this.name = "errorZone";
            this.visible = true;
            this.clipChildren = false;
            // The text is aligned to the TOP, and 17 is added to the second layout entry, so the
            // message starts a little in from that edge.
            this.color = new NF(1f, 0f, 0f, 1f);
            this.elementVisual = new DL(
                    "an error occurred! \noffline mode enabled! =(", 
                    new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, 
                        global::A.IK.VerticalAlign.TOP), 
                    "Arial", 
                    24, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // The notice covers the full width and the first 30% of the height.
            this.layout = ((DJ)(new WK(new float[] {
                            0f,
                            0f,
                            1f,
                            0.3f}, new float[] {
                            0f,
                            17f,
                            0f,
                            0f})));
            this.ID<NI>(new NI("OnPageInitiated"));
            return this;
        }
    }
}
