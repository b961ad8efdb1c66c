namespace A
{
    public sealed class CT : SI
    {
        public WW . VW A;

        public CT(WI w) : base (w) {}
        public CT() {}



        public override SI XC ( SK w )
        {

            id = 11;
            name = ZPB . A ( 19921 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            // Both horizontal anchors sit at 0.33, fixing the button's centre line a third of the
            // way across; DT uses 0.68.
            layout = new WK ( new float[]{ .33F , 0F , .33F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The widget is registered with w after being wrapped, so it is also known outside
            // this element.
            A = WW . IK ( null , w );
            IK ( new KJ ( A , ZPB . A ( 19960 ) ) );
            w . A ( A );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
