namespace A
{
    public sealed class AT : SI
    {
        public AT(WI w) : base (w) {}
        public AT() {}



        public override SI XC ( SK w )
        {

            id = 4;
            name = ZPB . A ( 14883 );
            visible = true;
            clipChildren = false;
            color = new NF ( .4862745F , .101960786F , 0F , 1F );
            elementVisual = new DL ( ZPB . A ( 19857 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 21 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors sit at 0.13, placing the title near the top of the panel.
            layout = new WK ( new float[]{ 0F , .13F , 1F , .13F } , new float[]{ 0F , 0F , 0F , 0F } );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
