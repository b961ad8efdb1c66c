namespace A
{
    public sealed class PlayerNameFieldHost : Element
    {
        public PlayerNameScreen . Page page;
        private SlideAnimation appearanceField;
        private SlideAnimation disappearanceField;

        public PlayerNameFieldHost(InterfacePage w) : base (w) {}
        public PlayerNameFieldHost() {}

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

            id = 2;
            name = ZPB . A ( 20112 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Anchored at the top centre, 30 units down.
            layout = new AnchorLayout ( new float[]{ .5F , 1F , .5F , 1F } , new float[]{ 0F , - 30F , 0F , - 30F } );

            page = PlayerNameScreen . CreatePage ( null , w );
            // Wrapped and then registered with w, the same pattern EnergyUpgradeButtonHost and SpeedUpgradeButtonHost use for their
            // widgets.
            AddDecorator ( new EmbeddedPageDecorator ( page , ZPB . A ( 16328 ) ) );
            w . AddPage ( page );


            // Unlike the buttons, this field animates along the last SlideOffset value, sliding vertically
            // rather than horizontally.
            appearance = new SlideAnimation ( .3F , true , new SlideOffset ( 0F , 0F , 0F , 120F ) );

            AddAnimation ( ZPB . A ( 16662 ) , appearance );


            disappearance = new SlideAnimation ( .3F , false , new SlideOffset ( 0F , 0F , 0F , 120F ) );

            AddAnimation ( ZPB . A ( 16635 ) , disappearance );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
