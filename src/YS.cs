namespace A
{
    public sealed class YS : SI
    {
        public YS(WI w) : base (w) {}
        public YS() {}



        public override SI XC ( SK w )
        {

            id = 5;
            name = ZPB . A ( 19717 );
            visible = true;
            clipChildren = false;
            color = new NF ( .0627451F , .63529414F , 1F , 1F );
            elementVisual = new DL ( ZPB . A ( 19728 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 38 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors sit at 0.24 with an 8-unit offset; the size-38 font makes this
            // the largest text on the panel.
            layout = new WK ( new float[]{ 0F , .24F , 1F , .24F } , new float[]{ 0F , -8F , 0F , 0F } );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
