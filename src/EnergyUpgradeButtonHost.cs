namespace A
{
    public sealed class EnergyUpgradeButtonHost : Element
    {
        public UpgradeButtonScreen . Page page;

        public EnergyUpgradeButtonHost(InterfacePage w) : base (w) {}
        public EnergyUpgradeButtonHost() {}



        public override Element Init ( UiContext w )
        {

            id = 11;
            name = ZPB . A ( 19921 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Both horizontal anchors sit at 0.33, fixing the button's centre line a third of the
            // way across; SpeedUpgradeButtonHost uses 0.68.
            layout = new AnchorLayout ( new float[]{ .33F , 0F , .33F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The widget is registered with w after being wrapped, so it is also known outside
            // this element.
            page = UpgradeButtonScreen . CreatePage ( null , w );
            AddDecorator ( new EmbeddedPageDecorator ( page , ZPB . A ( 19960 ) ) );
            w . AddPage ( page );

            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
