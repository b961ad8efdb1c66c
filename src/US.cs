namespace A
{
    public sealed class US : VI
    {
        private US ( RK w , TI x , MI y ) : base ( w , x , y ) {}



        public static US IK ( RK w , TI x )
        {

            // BM.E is the default third argument when the caller gives none.
            return IK (  w , x , BM . E );

        }


        public static US IK ( RK w , TI x , MI y )
        {

            US z = new US ( w , x , y );
            // The page content must be attached before BD runs so that BD sees a built layout.
            z . IK ( TS . A ( z , w ) );
            z . BD ();

            return z;

        }



        public static TS IK ( VI w , SK x )
        {

            return TS . A ( w , x );

        }



        public TS IK ()
        {

            return ( TS ) na;

        }



        public sealed class TS : WI
        {

            private REB model;

            public VS main { get ; private set ; }




            private TS ( string w , long x ) : base ( w , x )
            {

                main = ( VS ) base . A ();

            }



            public static TS A ( VI w , SK x )
            {

                // The name and the long value are passed unchanged to the WI base; both must match
                // what the base expects for this page.
                TS y = new TS ( ZPB . A ( 17114 ) , 1353089850000 );
                SI z = new VS ( y );
                z . XC ( x );
                y . A ( z );

                return y;

            }


            /// <summary>
            /// Keeps main in step with the root element whenever the root is replaced, so main
            /// never points at a stale element.
            /// </summary>
            public void A ( SI w )
            {

                base . A ( w );
                main = ( VS ) w;

            }

            public REB A() { return model ; }
            public void A(REB w) { model = w ; }
        }

    }
}
