namespace A
{
    public sealed class MenuBarScreen : InterfaceScreen
    {
        private MenuBarScreen ( RootContext w , Signature x , SpriteAtlas y ) : base ( w , x , y ) {}



        public static MenuBarScreen Create ( RootContext w , Signature x )
        {

            return Create (  w , x , AtlasRegistry . Standard );

        }


        public static MenuBarScreen Create ( RootContext w , Signature x , SpriteAtlas y )
        {

            MenuBarScreen z = new MenuBarScreen ( w , x , y );
            // The page content must be attached before Show runs, in the same pattern as LevelUpScreen.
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

            public GameScreenController controller;
            public MenuBarRoot main { get ; private set ; }




            private Page ( string w , long x ) : base ( w , x )
            {


                main = ( MenuBarRoot ) base . GetRoot ();


            }


            public static Page Create ( InterfaceScreen w , UiContext x )
            {

                // The name and the long value are passed unchanged to the InterfacePage base.
                Page y = new Page ( ZPB . A ( 16941 ) , 1353089850000 );
                Element z = new MenuBarRoot ( y );
                z . Init ( x );
                y . SetRoot ( z );

                return y;

            }


            public void SetRoot ( Element w )
            {

                base . SetRoot ( w );
                main = ( MenuBarRoot ) w;

            }

            /// <summary>
            /// controller must be set before OpenRanking, OpenShop or OpenFreeCoins is called; otherwise those calls dereference null.
            /// </summary>
            public void SetController(GameScreenController w) { controller = w ; }
            public void OpenRanking () { controller . OpenRanking () ; }
            public void OpenShop () { controller . OpenShop () ; }
            public void OpenFreeCoins () { controller . OpenFreeCoins () ; }
        }

    }
}
