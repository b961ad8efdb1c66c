using System;

namespace A
{
    public sealed class HT : SI
    {
        private YK appearanceField;
        private YK disappearanceField;
        
        public HT(WI w) : base (w) {}
        public HT() {}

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

            id = 9;
            name = ZPB . A ( 11499 );
            // Starts hidden (visible false), unlike its siblings, which start shown.
            base . visible = false;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = new FL ( GM . KG () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            // Anchored on the parent's right edge at mid-height; the offset moves it 25 units left
            // and 60 up.
            base . layout = new UK ( elementVisual , new VK ( 1F , .5F , - 25F , 60F ) , new VK ( 1F , .5F , 0F , 0F ) );

            IK ( new IJ () );


            IK () . A ( CreateTopLabel(w) );


            IK () . A ( CreateBottomLabel(w) );


            // The slide moves over 120 units horizontally in 0.3 s; the true/false flag is what
            // tells appearance and disappearance apart.
            appearance = new YK ( .3F , true , new XK ( 0F , 0F , 120F , 0F ) );

            // The key string registers the animation by name; JT and IT use the same keys, so all
            // three elements respond to the same trigger names.
            IK ( ZPB . A ( 16662 ) , appearance );


            disappearance = new YK ( .3F , false , new XK ( 0F , 0F , 120F , 0F ) );

            IK ( ZPB . A ( 16635 ) , disappearance );


            // Only the plain click handler is bound here, with no key-style handler.
            AB < PK > ( ZPB . A ( 7792 ) , IK );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private SI CreateTopLabel ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 10;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( 0F , .019607844F , .41568628F , 1F );
            // Both labels share the dark text colour with white in JK, 20-point text and the same
            // font key.
            z . elementVisual = new DL ( ZPB . A ( 20034 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new JK ( new NF ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new WK ( new float[]{ 0F , .7F , 1F , .7F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private SI CreateBottomLabel ( SK w )
        {

            SI z = new SI ( interfacePageContent );
            z . id = 11;
            z . name = string . Empty;
            z . visible = true;
            z . clipChildren = false;
            z . color = new NF ( 0F , .019607844F , .41568628F , 1F );
            z . elementVisual = new DL ( ZPB . A ( 20073 ) , new IK ( global::A.IK . HorizontalAlign . HCENTER , global::A.IK . VerticalAlign . VCENTER ) , ZPB . A ( 15834 ) , 20 , new JK ( new NF ( 1F , 1F , 1F , 1F ) ) , commons . ui . visual . TextFormattingType . NONE );
            z . layout = new WK ( new float[]{ 0F , .95F , 1F , .95F } , new float[]{ 0F , 0F , 0F , 0F } );

            return z;

        }


        private FT . ET GetPageContent ()
        {

            return ( FT . ET ) interfacePageContent ;

        }


        public void IK ( object w , PK x )
        {

            // Clicking calls C on the page content, which forwards to akw.JG; akw must already be
            // set.
            GetPageContent () . C ();

        }


        public void IK ( System . Action w )
        {

            // The callback is handed to JK together with the appearance animation.
            JK ( appearance , w );

        }


        public void JK ( System . Action w )
        {

            JK ( disappearance , w );

        }



    }
}
