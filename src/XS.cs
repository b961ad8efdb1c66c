namespace A
{
    public sealed class XS : SI
    {
        private AT titleField;
        private YS levelField;
        private ZS levelUpBonusGroupField;
        private BT upgradeButtonBarField;

        public XS(WI w) : base (w) {}
        public XS() {}

        public AT title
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
        public YS level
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
        public ZS levelUpBonusGroup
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
        public BT upgradeButtonBar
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


        public override SI XC ( SK w )
        {

            id = 3;
            name = ZPB . A ( 19649 );
            visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            // The panel's visual is scaled 1.12 vertically, so the panel comes out slightly taller
            // than the image's natural proportions.
            elementVisual = new FL ( GM . UK () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1.12F ) );
            // The panel is centred in its parent, with the pivot at its own centre.
            layout = new UK ( elementVisual , new VK ( .5F , .5F , 0F , 0F ) , new VK ( .5F , .5F , 0F , 0F ) );

            // Children are added in drawing order: title, level, bonus group, caption and then the
            // button bar, so later items draw over earlier ones.
            IK ( new IJ () );

            title = new AT ( interfacePageContent );
            title . XC ( w );
            IK () . A ( title );

            level = new YS ( interfacePageContent );
            level . XC ( w );
            IK () . A ( level );

            levelUpBonusGroup = new ZS ( interfacePageContent );
            levelUpBonusGroup . XC ( w );
            IK () . A ( levelUpBonusGroup );


            // The caption is not kept in a field, so no code outside this method can reach it
            // after it is built.
            IK () . A ( CreateCaption(w) );


            upgradeButtonBar = new BT ( interfacePageContent );
            upgradeButtonBar . XC ( w );
            IK () . A ( upgradeButtonBar );

            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private SI CreateCaption ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 9;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( .90588236F , .16862746F , 0F , 1F );
            z . elementVisual = new DL ( ZPB . A ( 19674 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 16 , null , commons . ui . visual . TextFormattingType . NONE );
            // Both vertical anchors are at 0.5, so the caption sits on the panel's midline,
            // shifted 34 units by its offset.
            z . layout = new WK ( new float[]{ 0F , .5F , 1F , .5F } , new float[]{ 0F , -34F , 0F , 0F } );

            return z;

        }



    }
}
