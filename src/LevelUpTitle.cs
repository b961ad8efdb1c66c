namespace A
{
    public sealed class LevelUpTitle : Element
    {
        public LevelUpTitle(InterfacePage w) : base (w) {}
        public LevelUpTitle() {}



        public override Element Init ( UiContext w )
        {

            id = 4;
            name = ZPB . A ( 14883 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( .4862745F , .101960786F , 0F , 1F );
            // The text is vertically centred because the layout below gives a zero-height box.
            elementVisual = new TextVisual ( ZPB . A ( 19857 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 21 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors sit at 0.13, placing the title near the top of the panel.
            layout = new AnchorLayout ( new float[]{ 0F , .13F , 1F , .13F } , new float[]{ 0F , 0F , 0F , 0F } );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
