namespace A
{
	/// <summary>
	/// A screen rectangle: mk its top-left corner, ml its size; y grows downwards.
	/// </summary>
	public sealed class QI
	{
		public F mk;

		public JL ml;

		public QI(float x, float y, float width, float height)
		{
			this.mk = new F(x, y);
			this.ml = new JL(width, height);
		}

		/// <summary>
		/// Whether the point lies inside, edges included.
		/// </summary>
		public bool A(float x, float y)
		{
			return x >= this.mk.av && y >= this.mk.aw && x <= this.mk.av + this.ml.A && y <= this.mk.aw + this.ml.B;
		}
	}
}
