namespace A
{
    public sealed class SlowDownButton : Element
    {
        public SlowDownButton ( InterfacePage w ) : base ( w ) {}
        public SlowDownButton () {}



        public override Element Init ( UiContext w )
        {

            id = 9;
            name = ZPB . A ( 19593 );
            visible = true;
            clipChildren = false;
            color = new RgbaColor ( 1F , 1F , 1F , 1F );
            elementVisual = new SpriteVisual ( SpriteCatalogue . JK () , new UvRegion ( new Vec2 ( 0F , 0F ) , new Vec2 ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new Scale ( 1F , 1F ) );
            // Sized from the visual itself, anchored at the top-left with a 35, -75 offset and
            // pivoted on its centre.
            layout = new PivotLayout ( elementVisual , new RelativePoint ( 0F , 1F , 35F , -75F ) , new RelativePoint ( .5F , .5F , 0F , 0F ) );


            RaiseEvent < UiEventArgs > ( new UiEventArgs ( ZPB . A ( 14122 ) ) );

            return this;

        }



    }
}
