namespace A
{
    public sealed class DT : SI
    {
        public WW . VW A;

        public DT(WI w) : base (w) {}
        public DT() {}



        public override SI XC ( SK w )
        {

            id = 12;
            name = ZPB . A ( 19997 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            // Both horizontal anchors sit at 0.68, placing this button right of the energy button
            // at 0.33.
            layout = new WK ( new float[]{ .68F , 0F , .68F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // This button shares its binding string with CT, so both buttons use the same widget
            // setup.
            A = WW . IK ( null , w );
            IK ( new KJ ( A , ZPB . A ( 19960 ) ) );
            w . A ( A );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
