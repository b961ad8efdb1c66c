namespace A
{
	/// <summary>
	/// A 2-vector: av is x, aw is y.
	/// </summary>
	public struct F
	{
		public float av;

		public float aw;

		public F(float x, float y)
		{
			this.av = x;
			this.aw = y;
		}

		public static F M(F a, F b)
		{
			return new F(a.av + b.av, a.aw + b.aw);
		}

		public static F O(F a, F b)
		{
			return new F(a.av / b.av, a.aw / b.aw);
		}
	}
}
