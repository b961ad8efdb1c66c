namespace A
{
    public sealed class SpeedUpgradeButtonHost : Element
    {
        public UpgradeButtonScreen . Page page;

        public SpeedUpgradeButtonHost(InterfacePage w) : base (w) {}
        public SpeedUpgradeButtonHost() {}



        public override Element Init ( UiContext w )
        {

            id = 12;
            name = ZPB . A ( 19997 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Both horizontal anchors sit at 0.68, placing this button right of the energy button
            // at 0.33.
            layout = new AnchorLayout ( new float[]{ .68F , 0F , .68F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // This button shares its binding string with EnergyUpgradeButtonHost, so both buttons use the same widget
            // setup.
            page = UpgradeButtonScreen . CreatePage ( null , w );
            AddDecorator ( new EmbeddedPageDecorator ( page , ZPB . A ( 19960 ) ) );
            w . AddPage ( page );

            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
