namespace A
{
    public sealed class MenuRankingButton : Element
    {
        private SlideAnimation appearanceField;
        private SlideAnimation disappearanceField;

        public MenuRankingButton(InterfacePage w) : base (w) {}
        public MenuRankingButton() {}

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

            id = 7;
            name = ZPB . A ( 11738 );
            base . visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = new SpriteVisual ( SpriteCatalogue . TG () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            // Anchored on the right edge at mid-height; the offset moves it 25 left and 10 up, so
            // it sits below the free-coins button's 60.
            base . layout = new PivotLayout ( elementVisual , new RelativePoint ( 1F , .5F , - 25F , 10F ) , new RelativePoint ( 1F , .5F , 0F , 0F ) );

            AddDecorator ( new ContainerDecorator () );


            GetManager () . Add ( CreateLabel(w) );


            // Slides horizontally over 120 units in 0.3 s, matching MenuFreeCoinsButton, so the two buttons move
            // together.
            appearance = new SlideAnimation ( .3F , true , new SlideOffset ( 0F , 0F , 120F , 0F ) );

            AddAnimation ( ZPB . A ( 16662 ) , appearance );


            disappearance = new SlideAnimation ( .3F , false , new SlideOffset ( 0F , 0F , 120F , 0F ) );

            AddAnimation ( ZPB . A ( 16635 ) , disappearance );


            // A click leads to OpenRanking on the page content and then to controller.OpenRanking, while MenuFreeCoinsButton leads to OpenFreeCoins.
            AddEventHandler < TouchEventArgs > ( ZPB . A ( 7792 ) , OnPress );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private Element CreateLabel ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 8;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( 0F , .019607844F , .41568628F , 1F );
            z . elementVisual = new TextVisual ( ZPB . A ( 20167 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new TextOutline ( new RgbaColor ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            // The label fills the button's upper half, from 0.5 to 1 of its height.
            z . layout = new AnchorLayout ( new float[]{ 0F , .5F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private MenuBarScreen . Page GetPageContent ()
        {

            return ( MenuBarScreen . Page ) interfacePageContent ;

        }


        public void OnPress ( object w , TouchEventArgs x )
        {

            // controller must already be set on the page content, or this call fails.
            GetPageContent () . OpenRanking ();

        }



    }
}
