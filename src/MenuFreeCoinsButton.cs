using System;

namespace A
{
    public sealed class MenuFreeCoinsButton : Element
    {
        private SlideAnimation appearanceField;
        private SlideAnimation disappearanceField;
        
        public MenuFreeCoinsButton(InterfacePage w) : base (w) {}
        public MenuFreeCoinsButton() {}

        public SlideAnimation appearance
        {
            get 
            {
                return appearanceField ;
            }

            private set 
            {
                appearanceField = value ;
            }

        }

        public SlideAnimation disappearance
        {
            get 
            {
                return disappearanceField ;
            }

            private set 
            {
                disappearanceField = value ;
            }

        }


        public override Element Init ( UiContext w )
        {

            id = 9;
            name = ZPB . A ( 11499 );
            // Starts hidden (visible false), unlike its siblings, which start shown.
            base . visible = false;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = new SpriteVisual ( SpriteCatalogue . KG () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            // Anchored on the parent's right edge at mid-height; the offset moves it 25 units left
            // and 60 up.
            base . layout = new PivotLayout ( elementVisual , new RelativePoint ( 1F , .5F , - 25F , 60F ) , new RelativePoint ( 1F , .5F , 0F , 0F ) );

            AddDecorator ( new ContainerDecorator () );


            GetManager () . Add ( CreateTopLabel(w) );


            GetManager () . Add ( CreateBottomLabel(w) );


            // The slide moves over 120 units horizontally in 0.3 s; the true/false flag is what
            // tells appearance and disappearance apart.
            appearance = new SlideAnimation ( .3F , true , new SlideOffset ( 0F , 0F , 120F , 0F ) );

            // The key string registers the animation by name; MenuRankingButton and PlayerNameFieldHost use the same keys, so all
            // three elements respond to the same trigger names.
            AddAnimation ( ZPB . A ( 16662 ) , appearance );


            disappearance = new SlideAnimation ( .3F , false , new SlideOffset ( 0F , 0F , 120F , 0F ) );

            AddAnimation ( ZPB . A ( 16635 ) , disappearance );


            // Only the plain click handler is bound here, with no key-style handler.
            AddEventHandler < TouchEventArgs > ( ZPB . A ( 7792 ) , OnPress );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private Element CreateTopLabel ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 10;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( 0F , .019607844F , .41568628F , 1F );
            // Both labels share the dark text colour with white in TextOutline, 20-point text and the same
            // font key.
            z . elementVisual = new TextVisual ( ZPB . A ( 20034 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new TextOutline ( new RgbaColor ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new AnchorLayout ( new float[]{ 0F , .7F , 1F , .7F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private Element CreateBottomLabel ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 11;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( 0F , .019607844F , .41568628F , 1F );
            z . elementVisual = new TextVisual ( ZPB . A ( 20073 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new TextOutline ( new RgbaColor ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new AnchorLayout ( new float[]{ 0F , .95F , 1F , .95F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private MenuBarScreen . Page GetPageContent ()
        {

            return ( MenuBarScreen . Page ) interfacePageContent ;

        }


        public void OnPress ( object w , TouchEventArgs x )
        {

            // Clicking calls OpenFreeCoins on the page content, which forwards to controller.OpenFreeCoins; controller must already be
            // set.
            GetPageContent () . OpenFreeCoins ();

        }


        public void PlayAppearance ( System . Action w )
        {

            // The callback is handed to PlayAnimation together with the appearance animation.
            PlayAnimation ( appearance , w );

        }


        public void PlayDisappearance ( System . Action w )
        {

            PlayAnimation ( disappearance , w );

        }



    }
}
