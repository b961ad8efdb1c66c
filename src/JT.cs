namespace A
{
    public sealed class JT : SI
    {
        private YK appearanceField;
        private YK disappearanceField;

        public JT(WI w) : base (w) {}
        public JT() {}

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

            id = 7;
            name = ZPB . A ( 11738 );
            base . visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = new FL ( GM . TG () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            // Anchored on the right edge at mid-height; the offset moves it 25 left and 10 up, so
            // it sits below the free-coins button's 60.
            base . layout = new UK ( elementVisual , new VK ( 1F , .5F , - 25F , 10F ) , new VK ( 1F , .5F , 0F , 0F ) );

            IK ( new IJ () );


            IK () . A ( CreateLabel(w) );


            // Slides horizontally over 120 units in 0.3 s, matching HT, so the two buttons move
            // together.
            appearance = new YK ( .3F , true , new XK ( 0F , 0F , 120F , 0F ) );

            IK ( ZPB . A ( 16662 ) , appearance );


            disappearance = new YK ( .3F , false , new XK ( 0F , 0F , 120F , 0F ) );

            IK ( ZPB . A ( 16635 ) , disappearance );


            // A click leads to A on the page content and then to akw.HG, while HT leads to JG.
            AB < PK > ( ZPB . A ( 7792 ) , IK );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private SI CreateLabel ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 8;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( 0F , .019607844F , .41568628F , 1F );
            z . elementVisual = new DL ( ZPB . A ( 20167 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new JK ( new NF ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            // The label fills the button's upper half, from 0.5 to 1 of its height.
            z . layout = new WK ( new float[]{ 0F , .5F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private FT . ET GetPageContent ()
        {

            return ( FT . ET ) interfacePageContent ;

        }


        public void IK ( object w , PK x )
        {

            // akw must already be set on the page content, or this call fails.
            GetPageContent () . A ();

        }



    }
}
