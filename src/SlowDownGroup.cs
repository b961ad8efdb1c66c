namespace A
{
    public sealed class SlowDownGroup : Element
    {
        private SlowDownButton slowDownButtonField;

        public SlowDownGroup(InterfacePage w) : base (w) {}
        public SlowDownGroup() {}

        public SlowDownButton slowDownButton
        {
            get 
            {
                return slowDownButtonField ;
            }

            private set 
            {
                slowDownButtonField = value ;
            }

        }


        public override Element Init ( UiContext w )
        {

            id = 8;
            name = ZPB . A ( 19568 );
            base . visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Anchors pin the element to the top-left corner; the offsets give it 80 units of
            // width and 110 of height below the top edge.
            base . layout = new AnchorLayout ( new float[]{ 0F , 1F , 0F , 1F } , new float[]{ 0F , -110F , 80F , 0F } );

            // The container must be installed before any child is added through GetManager(), or the adds
            // have nowhere to go.
            AddDecorator ( new ContainerDecorator () );

            slowDownButton = new SlowDownButton ( interfacePageContent );
            slowDownButton . Init ( w );
            GetManager () . Add ( slowDownButton );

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


            GetPageContent () . controller . SlowDown ();


        }


        public void OnKey ( object w , KeyEventArgs x )
        {

            // Only events whose key equals InputKey.E trigger SlowDown; other values are ignored, unlike SpeedTapZone
            // which checks InputKey.O.
            if ( x . key == InputKey . E )
            {


                GetPageContent () . controller . SlowDown ();


            }

        }



    }
}
