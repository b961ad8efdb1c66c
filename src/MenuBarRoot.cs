namespace A
{
    public sealed class MenuBarRoot : Element
    {
        private PlayerNameFieldHost playerNameTextFieldInstanceField;
        private MenuShopButton shopButtonField;
        private MenuRankingButton rankingButtonField;
        private MenuFreeCoinsButton freeCoinsButtonField;
        public MenuBarRoot(InterfacePage w) : base (w) {}
        public MenuBarRoot() {}

        /// <summary>
        /// All four child properties stay null until Init; only Init assigns them, through private
        /// setters.
        /// </summary>
        public PlayerNameFieldHost playerNameTextFieldInstance
        {
            get 
            {
                return playerNameTextFieldInstanceField ;
            }

            private set 
            {
                playerNameTextFieldInstanceField = value ;
            }

        }
        public MenuShopButton shopButton
        {
            get 
            {
                return shopButtonField ;
            }

            private set 
            {
                shopButtonField = value ;
            }

        }
        public MenuRankingButton rankingButton
        {
            get 
            {
                return rankingButtonField ;
            }

            private set 
            {
                rankingButtonField = value ;
            }

        }
        public MenuFreeCoinsButton freeCoinsButton
        {
            get 
            {
                return freeCoinsButtonField ;
            }

            private set 
            {
                freeCoinsButtonField = value ;
            }

        }


        /// <summary>
        /// Root of the main menu, filling its parent. It holds the name field and the shop, ranking
        /// and free-coins buttons.
        /// </summary>
        public override Element Init ( UiContext w )
        {

            id = 1;
            name = ZPB . A ( 14113 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // Anchors 0,0,1,1 with zero offsets, so the bar fills its parent.
            layout = new AnchorLayout ( new float[]{ 0F , 0F , 1F , 1F } , new float[]{ 0F , 0F , 0F , 0F } );

            // The container must exist before the four children are added.
            AddDecorator ( new ContainerDecorator () );

            // Each child follows the same order: it is constructed on this element's page,
            // initialised with the shared context, then added to the manager.
            playerNameTextFieldInstance = new PlayerNameFieldHost ( interfacePageContent );
            playerNameTextFieldInstance . Init ( w );
            GetManager () . Add ( playerNameTextFieldInstance );

            shopButton = new MenuShopButton ( interfacePageContent );
            shopButton . Init ( w );
            GetManager () . Add ( shopButton );

            rankingButton = new MenuRankingButton ( interfacePageContent );
            rankingButton . Init ( w );
            GetManager () . Add ( rankingButton );

            // Added last, so the free-coins button draws above the other menu items.
            freeCoinsButton = new MenuFreeCoinsButton ( interfacePageContent );
            freeCoinsButton . Init ( w );
            GetManager () . Add ( freeCoinsButton );

            // Raised only after all four children are added, so the event follows a fully built
            // bar.
            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
