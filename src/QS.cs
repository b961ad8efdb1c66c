namespace A
{
    public sealed class QS : SI
    {
        public QS(WI w) : base (w) {}
        public QS() {}



        public override SI XC ( SK w )
        {

            // The id and name identify this element within the generated layout; keep them stable
            // if other code looks elements up.
            id = 4;
            name = ZPB . A ( 19543 );
            base . visible = true;
            clipChildren = false;
            color = new NF ( 0F , 1F , 1F , 0F );
            elementVisual = new FL ( GM . WF () , new AG ( new F ( 0F , 0F ) , new F ( 1F , 1F ) ) , ZPB . A ( 10791 ) , new BL ( 1F , 1F ) );
            base . layout = new WK ( new float [] { 0F , 0F , 1F , 1F } , new float [] { 0F , 0F , 0F , 0F } );


            // Both click handlers are bound here, so a plain click and a qualifying key-style
            // event both reach the same action on the page content.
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


            GetPageContent () . ajc . BG ();


        }


        public void IK ( object w , OK x )
        {

            // Only events whose rt equals YD.O trigger the action; every other value is ignored.
            if ( x . rt == YD . O )
            {


                GetPageContent () . ajc . BG ();


            }

        }



    }
}
