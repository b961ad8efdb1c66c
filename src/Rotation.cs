namespace A
{
	/// <summary>
	/// A rotation as a unit quaternion (x, y, z, w).
	/// </summary>
	public struct Rotation
	{
		public float x;

		public float y;

		public float z;

		public float w;

		/// <summary>
		/// The rotation held by the upper 3x3 part of m.
		/// </summary>
		public static Rotation FromMatrix(Matrix m)
		{
			Rotation q;
			float trace = m.m00 + m.m11 + m.m22;
			if(trace > 0f)
			{
				float s = FloatMath.Sqrt(trace + 1f) * 2f;
				q.w = 0.25f * s;
				q.x = (m.m12 - m.m21) / s;
				q.y = (m.m20 - m.m02) / s;
				q.z = (m.m01 - m.m10) / s;
			}
			else if(m.m00 > m.m11 && m.m00 > m.m22)
			{
				float s = FloatMath.Sqrt(1f + m.m00 - m.m11 - m.m22) * 2f;
				q.w = (m.m12 - m.m21) / s;
				q.x = 0.25f * s;
				q.y = (m.m01 + m.m10) / s;
				q.z = (m.m20 + m.m02) / s;
			}
			else if(m.m11 > m.m22)
			{
				float s = FloatMath.Sqrt(1f + m.m11 - m.m00 - m.m22) * 2f;
				q.w = (m.m20 - m.m02) / s;
				q.x = (m.m01 + m.m10) / s;
				q.y = 0.25f * s;
				q.z = (m.m12 + m.m21) / s;
			}
			else
			{
				float s = FloatMath.Sqrt(1f + m.m22 - m.m00 - m.m11) * 2f;
				q.w = (m.m01 - m.m10) / s;
				q.x = (m.m20 + m.m02) / s;
				q.y = (m.m12 + m.m21) / s;
				q.z = 0.25f * s;
			}
			return q;
		}
	}
}
