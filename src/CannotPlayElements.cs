/*
 * Builds the elements of the CannotPlayScreen page: a top-level element holding a close zone, a
 * status label, a logo, a panel with its own text and slide animations, and an offline notice.
 * Every Init sets id, name, visibility, colour, a sprite or text visual and a layout, then raises
 * OnPageInitiated and returns the element. Containers create each child, run its Init and add it
 * through GetManager() before raising their own event. Touch handlers cast interfacePageContent to
 * CannotPlayScreen.Page and call closeController or envelopeController on it, so a touch only
 * works once the page holds those controllers.
 */
namespace A {
    
    
    /// <summary>
    /// CannotPlayCloseButton class.
    /// </summary>
    public sealed class CannotPlayCloseButton : Element {
        
        /// <summary>
        /// Backing field for closeButtonZone
        /// </summary>
        private CannotPlayCloseZone _closeButtonZone;

        public CannotPlayCloseButton(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public CannotPlayCloseButton() {
        }

        /// <summary>
        /// Null until Init assigns it; the setter is private, so only this class replaces the child
        /// reference, and it does so once per Init call.
        /// </summary>
        public CannotPlayCloseZone closeButtonZone {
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
        public override Element Init(UiContext layoutParams) {
            // A second call to Init runs every step again, including creating a fresh
            // CannotPlayCloseZone and adding it through GetManager(), so each call adds another
            // zone.
            this.id = 7;
            this.name = "mainPage";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // UvRegion from (0,0) to (1,1) takes the whole UV range of the sprite that
            // SpriteCatalogue.CG() returns.
            this.elementVisual = new SpriteVisual(SpriteCatalogue.CG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            // PivotLayout is given elementVisual, so it must come after the visual is assigned;
            // swapping the two lines would hand it whatever elementVisual held before. Of the
            // PivotLayouts in these files, only this one has non-zero values, 10 and -10, in the
            // last two slots of its second point.
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(1f, 0f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 10f, -10f));
            // The child must be built with Init before it is added, so that it already has its id,
            // visual and layout when the parent takes it.
            this.AddDecorator(new ContainerDecorator());
            // @closeButtonZone
            this.closeButtonZone = new CannotPlayCloseZone(this.interfacePageContent);
            // Construction and Init are separate steps: the constructor only ties the element to its
            // page, and nothing is set up until Init runs.
            this.closeButtonZone.Init(layoutParams);
            // end
            this.GetManager().Add(this.closeButtonZone);
            // Raised after closeButtonZone has been added, and after the zone raised its own
            // OnPageInitiated inside its Init, so any listener on this element finds the child
            // already in place.
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    public sealed class CannotPlayCloseZone : Element {

        public CannotPlayCloseZone(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public CannotPlayCloseZone() {
        }

        public override Element Init(UiContext layoutParams) {
            this.id = 8;
            this.name = "closeButtonZone";
            this.visible = true;
            this.clipChildren = false;
            // The last component, alpha, is 0, while visible stays true and a touch handler is
            // registered below; if color tints the sprite, the zone draws nothing yet still has a
            // layout that can take touches.
            this.color = new RgbaColor(0.9411765f, 0.05882353f, 1f, 0f);
            this.elementVisual = new SpriteVisual(SpriteCatalogue.WF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            // Anchor values -1 and 2 lie outside 0 to 1; read as fractions of the parent, they
            // reach one parent size before it and one after, three parent sizes on each axis, so
            // the zone can extend well past the parent's own area.
            this.layout = new AnchorLayout(new float[] {
                            -1f,
                            -1f,
                            2f,
                            2f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            // @close_button_behaviour
            this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new System.EventHandler<TouchEventArgs>(this.OnPress));
            // end
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            // By now OnPress is registered under ZPB.A(7792), the same event key that every touch
            // handler in these files uses.
            return this;
        }

        /// <summary>
        /// The cast is repeated on each call; the page is not stored on this element.
        /// </summary>
        private CannotPlayScreen.Page interfacePage() {
            // This cast throws InvalidCastException when the element sits on a page that is not a
            // CannotPlayScreen.Page, so this class only works on that page.
            return ((CannotPlayScreen.Page)(this.interfacePageContent));
        }

        /// <summary>
        /// Routes the click to the page's closeController member. It throws if closeController is still null when the click
        /// arrives.
        /// </summary>
        public void OnPress(object param_1, TouchEventArgs eventParams) {
            // Nothing here catches exceptions from PressClose, so they leave through the touch
            // handler.
            this.interfacePage().closeController.PressClose();
        }
    }

    public sealed class CannotPlayStatusLabel : Element {

        public CannotPlayStatusLabel(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public CannotPlayStatusLabel() {
        }

        public override Element Init(UiContext layoutParams) {
            // The ids in this file run from 4 to 10, one per element, with the inline furtherInfo
            // label taking 10.
            this.id = 6;
            this.name = "initZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(0.4627451f, 0.08235294f, 0f, 1f);
            // Size 16 with AUTO_RESIZE, the only text in these files set to that formatting type;
            // the other labels use NONE or, for one long sentence, BREAK_LINES.
            this.elementVisual = new TextVisual(
                    "intalized!", 
                    new TextAlign(TextAlign.HorizontalAlign.HCENTER, 
                        TextAlign.VerticalAlign.VCENTER), 
                    "Arial", 
                    16, 
                    null, 
                    commons.ui.visual.TextFormattingType.AUTO_RESIZE);
            // Read as fractions of the parent, this covers 6 to 94 percent of the first axis, 88
            // percent in all, and 47 to 70 percent of the second; the four zero offsets add
            // nothing.
            this.layout = new AnchorLayout(new float[] {
                            0.06f,
                            0.47f,
                            0.94f,
                            0.7f}, new float[] {
                            0f,
                            0f,
                            0f,
                            0f});
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    public sealed class CannotPlayLogo : Element {

        public CannotPlayLogo(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public CannotPlayLogo() {
        }

        public override Element Init(UiContext layoutParams) {
            this.id = 5;
            this.name = "logoZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // Same whole-sprite UvRegion and Scale(1f, 1f) as the close button.
            this.elementVisual = new SpriteVisual(SpriteCatalogue.MG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            // The first point (0.5, 0.37) differs from FacebookLoginEnvelope's (0.5, 0.79) only in
            // its second value, and both use (0.5, 0.5) as the second point.
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.37f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }

    public sealed class FacebookLoginEnvelope : Element {

        /// <summary>
        /// Stored here and also registered under "apperanceAnim"; PlayAppearance plays from this
        /// field, not by that name, so replacing one without the other would make them differ.
        /// </summary>
        private SlideAnimation _apperance;

        private SlideAnimation _disapperance;

        public FacebookLoginEnvelope(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public FacebookLoginEnvelope() {
        }

        /// <summary>
        /// Null before Init, which writes _apperance directly.
        /// </summary>
        public SlideAnimation apperance {
            get {
                return this._apperance;
            }
            private set {
                this._apperance = value;
            }
        }

        public SlideAnimation disapperance {
            get {
                return this._disapperance;
            }
            private set {
                this._disapperance = value;
            }
        }

        public override Element Init(UiContext layoutParams) {
            this.id = 9;
            this.name = "fbLogzInEnvelop";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 1f, 1f, 1f);
            // Uses the same SpriteCatalogue call and whole-sprite region as FreeCoinsBackButton.
            this.elementVisual = new SpriteVisual(SpriteCatalogue.YF(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "pivot", new Scale(1f, 1f));
            this.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0.79f, 0f, 0f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
            // As in every container in these files, the decorator goes on before any child is
            // added.
            this.AddDecorator(new ContainerDecorator());
            // @fbButton
            this.GetManager().Add(this.createFurtherInfo(layoutParams));
            // end
            // @apperance
            this._apperance = new SlideAnimation(0.3f, true, new SlideOffset(0f, 0f, 0f, 120f));
            // Both animations are built and registered after the text child is added and before
            // the touch handler, all within this one Init.
            this.AddAnimation("apperanceAnim", this._apperance);
            // end
            // @disapperance
            this._disapperance = new SlideAnimation(0.3f, false, new SlideOffset(0f, 0f, 0f, 120f));
            // The disappearance uses the same 0.3 duration and SlideOffset(0, 0, 0, 120) as the
            // appearance and differs only in the boolean, so both move across the same 120 offset.
            this.AddAnimation("disapperanceAnim", this._disapperance);
            // end
            this.AddEventHandler<TouchEventArgs>(ZPB.A(7792), new System.EventHandler<TouchEventArgs>(this.OnPress));
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }

        /// <summary>
        /// Builds a plain Element inline instead of a subclass: its fields are set directly, no
        /// Init runs and no OnPageInitiated is raised for it. No field keeps the result, so once
        /// added it is reachable only through the manager.
        /// </summary>
        private Element createFurtherInfo(UiContext layoutParams) {
            Element ele = new Element(this.interfacePageContent);
            ele.id = 10;
            ele.name = "furtherInfo";
            ele.visible = true;
            ele.clipChildren = false;
            ele.color = new RgbaColor(0.45882353f, 0.09803922f, 0f, 1f);
            // The text carries its own newline; with TextFormattingType.NONE that newline is the
            // only line break asked for.
            ele.elementVisual = new TextVisual(
                    "Login with Facebook,\nto earn even more coins!!", 
                    new TextAlign(TextAlign.HorizontalAlign.HCENTER, 
                        TextAlign.VerticalAlign.VCENTER), 
                    "Arial", 
                    20, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // Zero-to-one anchors with zero offsets make the label cover the envelope's whole
            // area, so the centred text sits over the middle of its sprite.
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

        private CannotPlayScreen.Page interfacePage() {
            return ((CannotPlayScreen.Page)(this.interfacePageContent));
        }

        public void OnPress(object param_1, TouchEventArgs eventParams) {
            // Same page cast as CannotPlayCloseZone; envelopeController is read at each touch, and
            // a null value throws NullReferenceException.
            this.interfacePage().envelopeController.PressEnvelope();
        }

        /// <summary>
        /// Plays the appearance animation and passes the callback on to PlayAnimation.
        /// </summary>
        public void PlayAppearance(System.Action callback) {
            // Before Init, _apperance is null, so this passes null to PlayAnimation.
            this.PlayAnimation(this._apperance, callback);
        }

        /// <summary>
        /// Plays the disappearance animation and passes the callback on to PlayAnimation.
        /// </summary>
        public void PlayDisappearance(System.Action callback) {
            this.PlayAnimation(this._disapperance, callback);
        }
    }

    public sealed class OfflineNotice : Element {

        public OfflineNotice(InterfacePage interfacePage) : 
                base(interfacePage) {
        }

        public OfflineNotice() {
        }

        public override Element Init(UiContext layoutParams) {
            // Red at full alpha with TOP alignment, unlike the vertically centred labels in this
            // file.
            this.id = 4;
            this.name = "errorZone";
            this.visible = true;
            this.clipChildren = false;
            this.color = new RgbaColor(1f, 0f, 0f, 1f);
            this.elementVisual = new TextVisual(
                    "an error occurred! \noffline mode enabled! =(", 
                    new TextAlign(TextAlign.HorizontalAlign.HCENTER, 
                        TextAlign.VerticalAlign.TOP), 
                    "Arial", 
                    24, 
                    null, 
                    commons.ui.visual.TextFormattingType.NONE);
            // Read as fractions, it spans the parent's full first axis and 0 to 30 percent of the
            // second; the one non-zero offset, 17, sits in the second slot.
            this.layout = new AnchorLayout(new float[] {
                            0f,
                            0f,
                            1f,
                            0.3f}, new float[] {
                            0f,
                            17f,
                            0f,
                            0f});
            this.RaiseEvent<UiEventArgs>(new UiEventArgs("OnPageInitiated"));
            return this;
        }
    }
}
