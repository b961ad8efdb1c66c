namespace A
{
	/// <summary>
	/// A 3-vector: bk is x, bl is y, bm is z.
	/// </summary>
	public struct G
	{
		public float bk;

		public float bl;

		public float bm;

		public G(float x, float y, float z)
		{
			this.bk = x;
			this.bl = y;
			this.bm = z;
		}

		public static G A()
		{
			return new G(0f, 0f, 0f);
		}

		/// <summary>
		/// The point p moved by the transform m (row vector times matrix).
		/// </summary>
		public static G A(G p, B m)
		{
			return new G(p.bk * m.m00 + p.bl * m.m10 + p.bm * m.m20 + m.m30, p.bk * m.m01 + p.bl * m.m11 + p.bm * m.m21 + m.m31, p.bk * m.m02 + p.bl * m.m12 + p.bm * m.m22 + m.m32);
		}

		public static G E(G a)
		{
			return new G(-a.bk, -a.bl, -a.bm);
		}

		public static G H(G a, float s)
		{
			return new G(a.bk * s, a.bl * s, a.bm * s);
		}

		public static G T(G a, G b)
		{
			return new G(a.bk + b.bk, a.bl + b.bl, a.bm + b.bm);
		}

		public static G U(G a, G b)
		{
			return new G(a.bk - b.bk, a.bl - b.bl, a.bm - b.bm);
		}

		public static G V(G a, G b)
		{
			return new G(a.bk * b.bk, a.bl * b.bl, a.bm * b.bm);
		}
	}
}
