namespace A
{
    public sealed class LevelUpScreen : InterfaceScreen
    {
        private LevelUpScreen ( RootContext w , Signature x , SpriteAtlas y ) : base ( w , x , y ) {}



        public static LevelUpScreen Create ( RootContext w , Signature x )
        {

            // AtlasRegistry.Standard is the default third argument when the caller gives none.
            return Create (  w , x , AtlasRegistry . Standard );

        }


        public static LevelUpScreen Create ( RootContext w , Signature x , SpriteAtlas y )
        {

            LevelUpScreen z = new LevelUpScreen ( w , x , y );
            // The page content must be attached before Show runs so that Show sees a built layout.
            z . SetPage ( Page . Create ( z , w ) );
            z . Show ();

            return z;

        }



        public static Page CreatePage ( InterfaceScreen w , UiContext x )
        {

            return Page . Create ( w , x );

        }



        public Page GetPage ()
        {

            return ( Page ) pageWrapper;

        }



        public sealed class Page : InterfacePage
        {

            private LevelUpController model;

            public LevelUpRoot main { get ; private set ; }




            private Page ( string w , long x ) : base ( w , x )
            {

                main = ( LevelUpRoot ) base . GetRoot ();

            }



            public static Page Create ( InterfaceScreen w , UiContext x )
            {

                // The name and the long value are passed unchanged to the InterfacePage base; both must match
                // what the base expects for this page.
                Page y = new Page ( ZPB . A ( 17114 ) , 1353089850000 );
                Element z = new LevelUpRoot ( y );
                z . Init ( x );
                y . SetRoot ( z );

                return y;

            }


            /// <summary>
            /// Keeps main in step with the root element whenever the root is replaced, so main
            /// never points at a stale element.
            /// </summary>
            public void SetRoot ( Element w )
            {

                base . SetRoot ( w );
                main = ( LevelUpRoot ) w;

            }

            public LevelUpController GetModel() { return model ; }
            public void SetModel(LevelUpController w) { model = w ; }
        }

    }
}
