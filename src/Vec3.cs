namespace A
{
	/// <summary>
	/// A 3-vector of x, y and z.
	/// </summary>
	public struct Vec3
	{
		public float x;

		public float y;

		public float z;

		public Vec3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vec3 Zero()
		{
			return new Vec3(0f, 0f, 0f);
		}

		/// <summary>
		/// The point p moved by the transform m (row vector times matrix).
		/// </summary>
		public static Vec3 Transform(Vec3 p, Matrix m)
		{
			return new Vec3(p.x * m.m00 + p.y * m.m10 + p.z * m.m20 + m.m30, p.x * m.m01 + p.y * m.m11 + p.z * m.m21 + m.m31, p.x * m.m02 + p.y * m.m12 + p.z * m.m22 + m.m32);
		}

		public static Vec3 Negate(Vec3 a)
		{
			return new Vec3(-a.x, -a.y, -a.z);
		}

		public static Vec3 Scale(Vec3 a, float s)
		{
			return new Vec3(a.x * s, a.y * s, a.z * s);
		}

		public static Vec3 Add(Vec3 a, Vec3 b)
		{
			return new Vec3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vec3 Subtract(Vec3 a, Vec3 b)
		{
			return new Vec3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vec3 Multiply(Vec3 a, Vec3 b)
		{
			return new Vec3(a.x * b.x, a.y * b.y, a.z * b.z);
		}
	}
}
