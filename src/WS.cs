namespace A
{
    public sealed class WS : SI
    {
        private XS levelUpPanelField;

        public WS(WI w) : base (w) {}
        public WS() {}

        public XS levelUpPanel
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
        public override SI XC ( SK w )
        {

            id = 2;
            name = ZPB . A ( 19622 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            layout = new WK ( new float[]{ 0F , 0F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The container must be installed before levelUpPanel is added.
            IK ( new IJ () );

            levelUpPanel = new XS ( interfacePageContent );
            levelUpPanel . XC ( w );
            IK () . A ( levelUpPanel );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
