namespace A
{
    public sealed class BT : SI
    {
        private CT energyUpgradeButtonField;
        private DT speedUpgradeButtonField;

        public BT(WI w) : base (w) {}
        public BT() {}

        public CT energyUpgradeButton
        {
            get 
            {
                return energyUpgradeButtonField ;
            }

            private set 
            {
                energyUpgradeButtonField = value ;
            }

        }
        public DT speedUpgradeButton
        {
            get 
            {
                return speedUpgradeButtonField ;
            }

            private set 
            {
                speedUpgradeButtonField = value ;
            }

        }


        public override SI XC ( SK w )
        {

            id = 10;
            name = ZPB . A ( 19888 );
            visible = true;
            clipChildren = false;
            // Alpha is 0, so the bar's own image is invisible and only its buttons show.
            color = new NF ( 1F , 1F , 1F , 0F );
            elementVisual = new FL ( GM . WF () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            // The bar fills the panel's lower half, from 0.5 to 0.95 of its height.
            layout = new WK ( new float[]{ 0F , .5F , 1F , .95F } , new float[]{ 0F , -12F , 0F , 0F } );

            IK ( new IJ () );

            energyUpgradeButton = new CT ( interfacePageContent );
            energyUpgradeButton . XC ( w );
            IK () . A ( energyUpgradeButton );

            speedUpgradeButton = new DT ( interfacePageContent );
            speedUpgradeButton . XC ( w );
            IK () . A ( speedUpgradeButton );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
