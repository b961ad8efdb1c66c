namespace A
{
	/// <summary>
	/// A model placement: position jo and rotation jp.
	/// </summary>
	public struct OF
	{
		public G jo;

		public E jp;

		public static OF A()
		{
			OF result = default(OF);
			result.jp.w = 1f;
			return result;
		}

		/// <summary>
		/// The placement as a transform: the rotation, then the move to jo.
		/// </summary>
		public B ccz()
		{
			float x = jp.x;
			float y = jp.y;
			float z = jp.z;
			float w = jp.w;
			B b = global::A.B.A();
			b.m00 = 1f - 2f * (y * y + z * z);
			b.m01 = 2f * (x * y + w * z);
			b.m02 = 2f * (x * z - w * y);
			b.m10 = 2f * (x * y - w * z);
			b.m11 = 1f - 2f * (x * x + z * z);
			b.m12 = 2f * (y * z + w * x);
			b.m20 = 2f * (x * z + w * y);
			b.m21 = 2f * (y * z - w * x);
			b.m22 = 1f - 2f * (x * x + y * y);
			b.F(jo);
			return b;
		}
	}
}
