namespace A
{
    /// <summary>
    /// Row holding the energy and speed upgrade hosts, each carrying its own page with an upgrade
    /// button.
    /// </summary>
    public sealed class UpgradeButtonBar : Element
    {
        private EnergyUpgradeButtonHost energyUpgradeButtonField;
        private SpeedUpgradeButtonHost speedUpgradeButtonField;

        public UpgradeButtonBar(InterfacePage w) : base (w) {}
        public UpgradeButtonBar() {}

        /// <summary>
        /// Assigned only in Init; null until Init has run.
        /// </summary>
        public EnergyUpgradeButtonHost energyUpgradeButton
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
        public SpeedUpgradeButtonHost speedUpgradeButton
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


        public override Element Init ( UiContext w )
        {

            id = 10;
            name = ZPB . A ( 19888 );
            visible = true;
            clipChildren = false;
            // Alpha is 0, so the bar's own image is invisible and only its buttons show.
            color = new RgbaColor ( 1F , 1F , 1F , 0F );
            elementVisual = new SpriteVisual ( SpriteCatalogue . WF () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            // The bar fills the panel's lower half, from 0.5 to 0.95 of its height.
            layout = new AnchorLayout ( new float[]{ 0F , .5F , 1F , .95F } , new float[]{ 0F , -12F , 0F , 0F } );

            AddDecorator ( new ContainerDecorator () );

            // Energy is added before speed. The layout test expects the speed button to lie wholly
            // right of the energy button's right edge.
            energyUpgradeButton = new EnergyUpgradeButtonHost ( interfacePageContent );
            // Each child is initialised before it is added to the manager.
            energyUpgradeButton . Init ( w );
            GetManager () . Add ( energyUpgradeButton );

            speedUpgradeButton = new SpeedUpgradeButtonHost ( interfacePageContent );
            speedUpgradeButton . Init ( w );
            GetManager () . Add ( speedUpgradeButton );

            // Raised only after both hosts are in place, like the other roots here.
            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
