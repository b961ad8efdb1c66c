namespace A
{
    public sealed class SS : SI
    {
        public SS ( WI w ) : base ( w ) {}
        public SS () {}



        public override SI XC ( SK w )
        {

            id = 9;
            name = ZPB . A ( 19593 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = new FL ( GM . JK () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            // Sized from the visual itself, anchored at the top-left with a 35, -75 offset and
            // pivoted on its centre.
            layout = new UK ( elementVisual , new VK ( 0F , 1F , 35F , -75F ) , new VK ( .5F , .5F , 0F , 0F ) );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
