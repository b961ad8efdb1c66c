namespace A
{
    public sealed class FT : VI
    {
        private FT ( RK w , TI x , MI y ) : base ( w , x , y ) {}



        public static FT IK ( RK w , TI x )
        {

            return IK (  w , x , BM . E );

        }


        public static FT IK ( RK w , TI x , MI y )
        {

            FT z = new FT ( w , x , y );
            // The page content must be attached before BD runs, in the same pattern as US.
            z . IK ( ET . A ( z , w ) );
            z . BD ();

            return z;

        }



        public static ET IK ( VI w , SK x )
        {

            return ET . A ( w , x );

        }



        public ET IK ()
        {

            return ( ET ) na;

        }



        public sealed class ET : WI
        {

            public ZDB akw;
            public GT main { get ; private set ; }




            private ET ( string w , long x ) : base ( w , x )
            {


                main = ( GT ) base . A ();


            }


            public static ET A ( VI w , SK x )
            {

                // The name and the long value are passed unchanged to the WI base.
                ET y = new ET ( ZPB . A ( 16941 ) , 1353089850000 );
                SI z = new GT ( y );
                z . XC ( x );
                y . A ( z );

                return y;

            }


            public void A ( SI w )
            {

                base . A ( w );
                main = ( GT ) w;

            }

            /// <summary>
            /// akw must be set before A, B or C is called; otherwise those calls dereference null.
            /// </summary>
            public void A(ZDB w) { akw = w ; }
            public void A () { akw . HG () ; }
            public void B () { akw . IG () ; }
            public void C () { akw . JG () ; }
        }

    }
}
