namespace A
{
    public sealed class IT : SI
    {
        public PW . OW A;
        private YK appearanceField;
        private YK disappearanceField;

        public IT(WI w) : base (w) {}
        public IT() {}

        public YK appearance
        {
            get 
            {
                return appearanceField ;
            }

            private set 
            {
                appearanceField = value ;
            }

        }

        public YK disappearance
        {
            get 
            {
                return disappearanceField ;
            }

            private set 
            {
                disappearanceField = value ;
            }

        }


        public override SI XC ( SK w )
        {

            id = 2;
            name = ZPB . A ( 20112 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            // Anchored at the top centre, 30 units down.
            layout = new WK ( new float[]{ .5F , 1F , .5F , 1F } , new float[]{ 0F , - 30F , 0F , - 30F } );

            A = PW . IK ( null , w );
            // Wrapped and then registered with w, the same pattern CT and DT use for their
            // widgets.
            IK ( new KJ ( A , ZPB . A ( 16328 ) ) );
            w . A ( A );


            // Unlike the buttons, this field animates along the last XK value, sliding vertically
            // rather than horizontally.
            appearance = new YK ( .3F , true , new XK ( 0F , 0F , 0F , 120F ) );

            IK ( ZPB . A ( 16662 ) , appearance );


            disappearance = new YK ( .3F , false , new XK ( 0F , 0F , 0F , 120F ) );

            IK ( ZPB . A ( 16635 ) , disappearance );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
