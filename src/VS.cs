namespace A
{
    public sealed class VS : SI
    {
        private WS levelUpScreenField;
        public VS ( WI w ) : base (w) {}
        public VS () {}

        public WS levelUpScreen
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
        public override SI XC ( SK w )
        {

            id = 1;
            name = ZPB . A ( 14113 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            layout = new WK ( new float[]{ 0F , 0F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The container must exist before levelUpScreen is added through IK().
            IK ( new IJ () );

            levelUpScreen = new WS ( interfacePageContent );
            levelUpScreen . XC ( w );
            IK () . A ( levelUpScreen );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
