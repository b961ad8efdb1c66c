namespace A
{
    public sealed class ZS : SI
    {
        public ZS(WI w) : base (w) {}
        public ZS() {}



        public override SI XC ( SK w )
        {

            id = 6;
            name = ZPB . A ( 19767 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            // This band spans the panel's height from 0.3 to 0.48; the label and icon below are
            // laid out inside it.
            layout = new WK ( new float[]{ 0F , .3F , 1F , .48F } , new float[]{ 0F , -21F , 0F , 0F } );

            IK ( new IJ () );


            // The label is right-aligned and ends at 0.48 of the width, and the icon is anchored
            // from that same 0.48 point, so the two sit side by side.
            IK () . A ( CreateBonusLabel(w) );


            IK () . A ( CreateBonusIcon(w) );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private SI CreateBonusLabel ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 7;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( .6117647F , .003921569F , 1F , 1F );
            z . elementVisual = new DL ( ZPB . A ( 19802 ) , new IK ( global::A.IK . HorizontalAlign . RIGHT , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 26 , null , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new WK ( new float[]{ 0F , .5F , .48F , .5F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private SI CreateBonusIcon ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 8;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( 1F , 1F , 1F , 1F );
            z . elementVisual = new FL ( GM . QG () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            // The pivot sits at the icon's left edge, 5 units left of its anchor, so the icon
            // starts just after the label.
            z . layout = new UK ( z . elementVisual , new VK ( .48F , .5F , 0F , 0F ) , new VK ( 0F , .5F , - 5F , 0F ) );

            return z;

        }



    }
}
