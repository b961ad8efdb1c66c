namespace A
{
    public sealed class GT : SI
    {
        private IT playerNameTextFieldInstanceField;
        private KT shopButtonField;
        private JT rankingButtonField;
        private HT freeCoinsButtonField;
        public GT(WI w) : base (w) {}
        public GT() {}

        public IT playerNameTextFieldInstance
        {
            get 
            {
                return playerNameTextFieldInstanceField ;
            }

            private set 
            {
                playerNameTextFieldInstanceField = value ;
            }

        }
        public KT shopButton
        {
            get 
            {
                return shopButtonField ;
            }

            private set 
            {
                shopButtonField = value ;
            }

        }
        public JT rankingButton
        {
            get 
            {
                return rankingButtonField ;
            }

            private set 
            {
                rankingButtonField = value ;
            }

        }
        public HT freeCoinsButton
        {
            get 
            {
                return freeCoinsButtonField ;
            }

            private set 
            {
                freeCoinsButtonField = value ;
            }

        }


        /// <summary>
        /// Root of the main menu, filling its parent. It holds the name field and the shop, ranking
        /// and free-coins buttons.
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

            // The container must exist before the four children are added.
            IK ( new IJ () );

            playerNameTextFieldInstance = new IT ( interfacePageContent );
            playerNameTextFieldInstance . XC ( w );
            IK () . A ( playerNameTextFieldInstance );

            shopButton = new KT ( interfacePageContent );
            shopButton . XC ( w );
            IK () . A ( shopButton );

            rankingButton = new JT ( interfacePageContent );
            rankingButton . XC ( w );
            IK () . A ( rankingButton );

            // Added last, so the free-coins button draws above the other menu items.
            freeCoinsButton = new HT ( interfacePageContent );
            freeCoinsButton . XC ( w );
            IK () . A ( freeCoinsButton );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
