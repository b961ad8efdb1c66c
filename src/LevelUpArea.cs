namespace A
{
    public sealed class LevelUpArea : Element
    {
        private LevelUpPanel levelUpPanelField;

        public LevelUpArea(InterfacePage w) : base (w) {}
        public LevelUpArea() {}

        /// <summary>
        /// Null until Init runs; only Init assigns it, through the private setter.
        /// </summary>
        public LevelUpPanel levelUpPanel
        {
            get 
            {
                return levelUpPanelField ;
            }

            private set 
            {
                levelUpPanelField = value ;
            }

        }


        /// <summary>
        /// Full-size wrapper whose only child is the level-up panel.
        /// </summary>
        public override Element Init ( UiContext w )
        {

            id = 2;
            name = ZPB . A ( 19622 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Anchors 0,0,1,1 with zero offsets, so the wrapper fills its parent.
            layout = new AnchorLayout ( new float[]{ 0F , 0F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The container must be installed before levelUpPanel is added.
            AddDecorator ( new ContainerDecorator () );

            levelUpPanel = new LevelUpPanel ( interfacePageContent );
            levelUpPanel . Init ( w );
            GetManager () . Add ( levelUpPanel );

            // Raised only after the panel is added, so the event follows a fully built area.
            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
