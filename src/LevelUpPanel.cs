namespace A
{
    public sealed class LevelUpPanel : Element
    {
        private LevelUpTitle titleField;
        private LevelUpLevelLabel levelField;
        private LevelUpBonusGroup levelUpBonusGroupField;
        private UpgradeButtonBar upgradeButtonBarField;

        public LevelUpPanel(InterfacePage w) : base (w) {}
        public LevelUpPanel() {}

        public LevelUpTitle title
        {
            get 
            {
                return titleField ;
            }

            private set 
            {
                titleField = value ;
            }

        }
        public LevelUpLevelLabel level
        {
            get 
            {
                return levelField ;
            }

            private set 
            {
                levelField = value ;
            }

        }
        public LevelUpBonusGroup levelUpBonusGroup
        {
            get 
            {
                return levelUpBonusGroupField ;
            }

            private set 
            {
                levelUpBonusGroupField = value ;
            }

        }
        public UpgradeButtonBar upgradeButtonBar
        {
            get 
            {
                return upgradeButtonBarField ;
            }

            private set 
            {
                upgradeButtonBarField = value ;
            }

        }


        public override Element Init ( UiContext w )
        {

            id = 3;
            name = ZPB . A ( 19649 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            // The panel's visual is scaled 1.12 vertically, so the panel comes out slightly taller
            // than the image's natural proportions.
            elementVisual = new SpriteVisual ( SpriteCatalogue . UK () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1.12F ) );
            // The panel is centred in its parent, with the pivot at its own centre.
            layout = new PivotLayout ( elementVisual , new RelativePoint ( .5F , .5F , 0F , 0F ) , new RelativePoint ( .5F , .5F , 0F , 0F ) );

            // Children are added in drawing order: title, level, bonus group, caption and then the
            // button bar, so later items draw over earlier ones.
            AddDecorator ( new ContainerDecorator () );

            title = new LevelUpTitle ( interfacePageContent );
            title . Init ( w );
            GetManager () . Add ( title );

            level = new LevelUpLevelLabel ( interfacePageContent );
            level . Init ( w );
            GetManager () . Add ( level );

            levelUpBonusGroup = new LevelUpBonusGroup ( interfacePageContent );
            levelUpBonusGroup . Init ( w );
            GetManager () . Add ( levelUpBonusGroup );


            // The caption is not kept in a field, so no code outside this method can reach it
            // after it is built.
            GetManager () . Add ( CreateCaption(w) );


            upgradeButtonBar = new UpgradeButtonBar ( interfacePageContent );
            upgradeButtonBar . Init ( w );
            GetManager () . Add ( upgradeButtonBar );

            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private Element CreateCaption ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 9;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( .90588236F , .16862746F , 0F , 1F );
            z . elementVisual = new TextVisual ( ZPB . A ( 19674 ) , new TextAlign ( TextAlign . HorizontalAlign . HCENTER , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 16 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors are at 0.5, so the caption sits on the panel's midline,
            // shifted 34 units by its offset.
            z . layout = new AnchorLayout ( new float[]{ 0F , .5F , 1F , .5F } , new float[]{ 0F , -34F , 0F , 0F } );

            return z;

        }



    }
}
