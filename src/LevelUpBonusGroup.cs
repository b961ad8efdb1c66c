namespace A
{
    public sealed class LevelUpBonusGroup : Element
    {
        public LevelUpBonusGroup(InterfacePage w) : base (w) {}
        public LevelUpBonusGroup() {}



        public override Element Init ( UiContext w )
        {

            id = 6;
            name = ZPB . A ( 19767 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = NoVisual . Instance;
            // This band spans the panel's height from 0.3 to 0.48; the label and icon below are
            // laid out inside it.
            layout = new AnchorLayout ( new float[]{ 0F , .3F , 1F , .48F } , new float[]{ 0F , -21F , 0F , 0F } );

            AddDecorator ( new ContainerDecorator () );


            // The label is right-aligned and ends at 0.48 of the width, and the icon is anchored
            // from that same 0.48 point, so the two sit side by side.
            GetManager () . Add ( CreateBonusLabel(w) );


            GetManager () . Add ( CreateBonusIcon(w) );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private Element CreateBonusLabel ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 7;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( .6117647F , .003921569F , 1F , 1F );
            z . elementVisual = new TextVisual ( ZPB . A ( 19802 ) , new TextAlign ( TextAlign . HorizontalAlign . RIGHT , TextAlign . VerticalAlign . VCENTER ) , ZPB . A ( 14238 ) , 26 , null , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new AnchorLayout ( new float[]{ 0F , .5F , .48F , .5F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private Element CreateBonusIcon ( UiContext w )
        {

            Element z = new Element ( interfacePageContent );
            z . id = 8;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new RgbaColor ( 1F , 1F , 1F , 1F );
            z . elementVisual = new SpriteVisual ( SpriteCatalogue . QG () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            // The pivot sits at the icon's left edge, 5 units left of its anchor, so the icon
            // starts just after the label.
            z . layout = new PivotLayout ( z . elementVisual , new RelativePoint ( .48F , .5F , 0F , 0F ) , new RelativePoint ( 0F , .5F , - 5F , 0F ) );

            return z;

        }



    }
}
