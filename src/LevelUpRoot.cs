namespace A
{
    public sealed class LevelUpRoot : Element
    {
        private LevelUpArea levelUpScreenField;
        public LevelUpRoot ( InterfacePage w ) : base (w) {}
        public LevelUpRoot () {}

        public LevelUpArea levelUpScreen
        {
            get 
            {
                return levelUpScreenField ;
            }

            private set 
            {
                levelUpScreenField = value ;
            }

        }


        /// <summary>
        /// Root of the level-up page: fills its parent fully, with zero offsets on every edge.
        /// </summary>
        public override Element Init ( UiContext w )
        {

            id = 1;
            name = ZPB . A ( 14113 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            layout = new AnchorLayout ( new float[]{ 0F , 0F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The container must exist before levelUpScreen is added through GetManager().
            AddDecorator ( new ContainerDecorator () );

            levelUpScreen = new LevelUpArea ( interfacePageContent );
            levelUpScreen . Init ( w );
            GetManager () . Add ( levelUpScreen );

            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
