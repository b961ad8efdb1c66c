namespace A
{
    public sealed class RS : SI
    {
        private SS slowDownButtonField;

        public RS(WI w) : base (w) {}
        public RS() {}

        public SS slowDownButton
        {
            get 
            {
                return slowDownButtonField ;
            }

            private set 
            {
                slowDownButtonField = value ;
            }

        }


        public override SI XC ( SK w )
        {

            id = 8;
            name = ZPB . A ( 19568 );
            base . visible = true;
            clipChildren = false;
            color = new NF ( 1F , 1F , 1F , 1F );
            elementVisual = CL . A;
            // Anchors pin the element to the top-left corner; the offsets give it 80 units of
            // width and 110 of height below the top edge.
            base . layout = new WK ( new float[]{ 0F , 1F , 0F , 1F } , new float[]{ 0F , -110F , 80F , 0F } );

            // The container must be installed before any child is added through IK(), or the adds
            // have nowhere to go.
            IK ( new IJ () );

            slowDownButton = new SS ( interfacePageContent );
            slowDownButton . XC ( w );
            IK () . A ( slowDownButton );

            AB < PK > ( ZPB . A ( 7792 ) , IK );
            AB < OK > ( ZPB . A ( 7771 ) , IK );


            ID < NI > ( new NI ( ZPB . A ( 14122 ) ) );

            return this;

        }



        private DR . CR GetPageContent ()
        {

            return ( DR . CR ) interfacePageContent ;

        }



        public void IK ( object w , PK x )
        {


            GetPageContent () . ajc . DG ();


        }


        public void IK ( object w , OK x )
        {

            // Only events whose rt equals YD.E trigger DG; other values are ignored, unlike QS
            // which checks YD.O.
            if ( x . rt == YD . E )
            {


                GetPageContent () . ajc . DG ();


            }

        }



    }
}
