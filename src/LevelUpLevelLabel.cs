namespace A
{
    public sealed class LevelUpLevelLabel : Element
    {
        public LevelUpLevelLabel(InterfacePage w) : base (w) {}
        public LevelUpLevelLabel() {}



        public override Element Init ( UiContext w )
        {

            id = 5;
            name = ZPB . A ( 19717 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( .0627451F , .63529414F , 1F , 1F );
            elementVisual = new TextVisual ( ZPB . A ( 19728 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 38 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors sit at 0.24 with an 8-unit offset; the size-38 font makes this
            // the largest text on the panel.
            layout = new AnchorLayout ( new float[]{ 0F , .24F , 1F , .24F } , new float[]{ 0F , -8F , 0F , 0F } );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
