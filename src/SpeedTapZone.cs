namespace A
{
    public sealed class SpeedTapZone : Element
    {
        public SpeedTapZone(InterfacePage w) : base (w) {}
        public SpeedTapZone() {}



        public override Element Init ( UiContext w )
        {

            // The id and name identify this element within the generated layout; keep them stable
            // if other code looks elements up.
            id = 4;
            name = ZPB . A ( 19543 );
            base . visible = true;
            clipChildren = false;
            color = new RgbaColor ( 0F , 1F , 1F , 0F );
            elementVisual = new SpriteVisual ( SpriteCatalogue . WF () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            base . layout = new AnchorLayout ( new float [] { 0F , 0F , 1F , 1F } , new float [] { 0F , 0F , 0F , 0F } );


            // Both click handlers are bound here, so a plain click and a qualifying key-style
            // event both reach the same action on the page content.
            AddEventHandler < TouchEventArgs > ( ZPB . A ( 7792 ) , OnPress );
            AddEventHandler < KeyEventArgs > ( ZPB . A ( 7771 ) , OnKey );

            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private SpeedScreen . Page GetPageContent ()
        {

            return ( SpeedScreen . Page ) interfacePageContent ;

        }



        public void OnPress ( object w , TouchEventArgs x )
        {


            GetPageContent () . controller . Tap ();


        }


        public void OnKey ( object w , KeyEventArgs x )
        {

            // Only events whose key equals InputKey.O trigger the action; every other value is ignored.
            if ( x . key == InputKey . O )
            {


                GetPageContent () . controller . Tap ();


            }

        }



    }
}
