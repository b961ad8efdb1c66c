namespace A
{
	/// <summary>
	/// A 4x4 transform for row vectors: a point p becomes p * Matrix, and Multiply(a, b) applies a first, then
	/// b. Row 3 (m30, m31, m32) holds the translation.
	/// </summary>
	public struct Matrix
	{
		public float m00, m01, m02, m03;

		public float m10, m11, m12, m13;

		public float m20, m21, m22, m23;

		public float m30, m31, m32, m33;

		public static Matrix Identity()
		{
			return Scale(1f);
		}

		/// <summary>
		/// Rotation about the y axis (y) that tips +z toward -x, as the sphere mapping of SphereProjection needs.
		/// </summary>
		public static Matrix RotationY(float angle)
		{
			Matrix b = Identity();
			float c = FloatMath.Cos(angle);
			float s = FloatMath.Sin(angle);
			b.m00 = c;
			b.m02 = s;
			b.m20 = -s;
			b.m22 = c;
			return b;
		}

		/// <summary>
		/// Rotation about the z axis (z).
		/// </summary>
		public static Matrix RotationZ(float angle)
		{
			Matrix b = Identity();
			float c = FloatMath.Cos(angle);
			float s = FloatMath.Sin(angle);
			b.m00 = c;
			b.m01 = s;
			b.m10 = -s;
			b.m11 = c;
			return b;
		}

		/// <summary>
		/// Rotation about the x axis (x) that tips +z toward -y.
		/// </summary>
		public static Matrix RotationX(float angle)
		{
			Matrix b = Identity();
			float c = FloatMath.Cos(angle);
			float s = FloatMath.Sin(angle);
			b.m11 = c;
			b.m12 = s;
			b.m21 = -s;
			b.m22 = c;
			return b;
		}

		public static Matrix Scale(float scale)
		{
			Matrix b = default(Matrix);
			b.m00 = scale;
			b.m11 = scale;
			b.m22 = scale;
			b.m33 = 1f;
			return b;
		}

		public static Matrix Translation(Vec3 translation)
		{
			Matrix b = Identity();
			b.SetTranslation(translation);
			return b;
		}

		public static Matrix Multiply(Matrix a, Matrix b)
		{
			Matrix r;
			r.m00 = a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20 + a.m03 * b.m30;
			r.m01 = a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21 + a.m03 * b.m31;
			r.m02 = a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22 + a.m03 * b.m32;
			r.m03 = a.m00 * b.m03 + a.m01 * b.m13 + a.m02 * b.m23 + a.m03 * b.m33;
			r.m10 = a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20 + a.m13 * b.m30;
			r.m11 = a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21 + a.m13 * b.m31;
			r.m12 = a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22 + a.m13 * b.m32;
			r.m13 = a.m10 * b.m03 + a.m11 * b.m13 + a.m12 * b.m23 + a.m13 * b.m33;
			r.m20 = a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20 + a.m23 * b.m30;
			r.m21 = a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21 + a.m23 * b.m31;
			r.m22 = a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22 + a.m23 * b.m32;
			r.m23 = a.m20 * b.m03 + a.m21 * b.m13 + a.m22 * b.m23 + a.m23 * b.m33;
			r.m30 = a.m30 * b.m00 + a.m31 * b.m10 + a.m32 * b.m20 + a.m33 * b.m30;
			r.m31 = a.m30 * b.m01 + a.m31 * b.m11 + a.m32 * b.m21 + a.m33 * b.m31;
			r.m32 = a.m30 * b.m02 + a.m31 * b.m12 + a.m32 * b.m22 + a.m33 * b.m32;
			r.m33 = a.m30 * b.m03 + a.m31 * b.m13 + a.m32 * b.m23 + a.m33 * b.m33;
			return r;
		}

		public void SetTranslation(Vec3 translation)
		{
			this.m30 = translation.x;
			this.m31 = translation.y;
			this.m32 = translation.z;
		}

		public Vec3 GetTranslation()
		{
			return new Vec3(this.m30, this.m31, this.m32);
		}
	}
}
