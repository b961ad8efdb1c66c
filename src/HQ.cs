namespace A
{
	/// <summary>
	/// Menu bar wrapper. A holds the inner page that ZP uses for grouping and for passing on the
	/// controller.
	/// </summary>
	public sealed class HQ : SI
	{
		public FT.ET A;

		
		public HQ (WI page) : base (page) {}
		public HQ () {}
		
		public override SI XC (SK context)
		{
			id = 7;
			name = ZPB.A (16910);
			visible = true;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			layout = new WK (new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0});
			// ZP.A(ZDB) and ZP.H both read A, so XC must run before either of them.
			A = FT.IK (null, context);
			IK (new KJ (this.A, ZPB.A (16941)));
			context.A (this.A);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
	}
}
