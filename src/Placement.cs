namespace A
{
	/// <summary>
	/// A model placement: a position and a rotation.
	/// </summary>
	public struct Placement
	{
		public Vec3 position;

		public Rotation rotation;

		public static Placement Identity()
		{
			Placement result = default(Placement);
			result.rotation.w = 1f;
			return result;
		}

		/// <summary>
		/// The placement as a transform: the rotation, then the move to position.
		/// </summary>
		public Matrix ToMatrix()
		{
			float x = rotation.x;
			float y = rotation.y;
			float z = rotation.z;
			float w = rotation.w;
			Matrix b = Matrix.Identity();
			b.m00 = 1f - 2f * (y * y + z * z);
			b.m01 = 2f * (x * y + w * z);
			b.m02 = 2f * (x * z - w * y);
			b.m10 = 2f * (x * y - w * z);
			b.m11 = 1f - 2f * (x * x + z * z);
			b.m12 = 2f * (y * z + w * x);
			b.m20 = 2f * (x * z + w * y);
			b.m21 = 2f * (y * z - w * x);
			b.m22 = 1f - 2f * (x * x + y * y);
			b.SetTranslation(position);
			return b;
		}
	}
}
