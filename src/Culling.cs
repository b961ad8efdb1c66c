namespace A
{
	/// <summary>
	/// Culling tests: a sphere against a camera's view-projection frustum, and a sphere hidden
	/// behind an occluding sphere.
	/// </summary>
	public static class Culling
	{
		public enum Intersection
		{
			A, B, C
		}

		/// <summary>
		/// A when the sphere is inside all six planes, B when it is wholly outside one, C when it
		/// crosses a plane. The planes come from the columns of the view-projection matrix.
		/// </summary>
		public static Intersection TestFrustum(Matrix frustum, BoundingSphere sphere)
		{
			Matrix m = frustum;
			float[,] planes = new float[6, 4]
			{
				{ m.m03 + m.m00, m.m13 + m.m10, m.m23 + m.m20, m.m33 + m.m30 },
				{ m.m03 - m.m00, m.m13 - m.m10, m.m23 - m.m20, m.m33 - m.m30 },
				{ m.m03 + m.m01, m.m13 + m.m11, m.m23 + m.m21, m.m33 + m.m31 },
				{ m.m03 - m.m01, m.m13 - m.m11, m.m23 - m.m21, m.m33 - m.m31 },
				{ m.m03 + m.m02, m.m13 + m.m12, m.m23 + m.m22, m.m33 + m.m32 },
				{ m.m03 - m.m02, m.m13 - m.m12, m.m23 - m.m22, m.m33 - m.m32 }
			};
			Intersection result = Intersection.A;
			for(int i = 0; i < 6; i++)
			{
				float length = FloatMath.Sqrt(planes[i, 0] * planes[i, 0] + planes[i, 1] * planes[i, 1] + planes[i, 2] * planes[i, 2]);
				float distance = (planes[i, 0] * sphere.centre.x + planes[i, 1] * sphere.centre.y + planes[i, 2] * sphere.centre.z + planes[i, 3]) / length;
				if(distance < -sphere.GetRadius())
				{
					return Intersection.B;
				}
				if(distance < sphere.GetRadius())
				{
					result = Intersection.C;
				}
			}
			return result;
		}

		/// <summary>
		/// True when, seen from eye, the sphere lies wholly inside the occluder's silhouette and
		/// beyond the occluder's rim.
		/// </summary>
		public static bool IsOccluded(BoundingSphere sphere, BoundingSphere occluder, Vec3 eye)
		{
			Vec3 toSphere = Vec3.Subtract(sphere.centre, eye);
			Vec3 toOccluder = Vec3.Subtract(occluder.centre, eye);
			float sphereDistance = Length(toSphere);
			float occluderDistance = Length(toOccluder);
			if(occluderDistance <= occluder.GetRadius() || sphereDistance <= sphere.GetRadius())
			{
				return false;
			}
			float rimDistance = FloatMath.Sqrt(occluderDistance * occluderDistance - occluder.GetRadius() * occluder.GetRadius());
			if(sphereDistance - sphere.GetRadius() < rimDistance)
			{
				return false;
			}
			float cosine = (toSphere.x * toOccluder.x + toSphere.y * toOccluder.y + toSphere.z * toOccluder.z) / (sphereDistance * occluderDistance);
			float between = (float)System.Math.Acos(System.Math.Max(-1f, System.Math.Min(1f, cosine)));
			float occluderAngle = (float)System.Math.Asin(occluder.GetRadius() / occluderDistance);
			float sphereAngle = (float)System.Math.Asin(sphere.GetRadius() / sphereDistance);
			return between + sphereAngle <= occluderAngle;
		}

		private static float Length(Vec3 v)
		{
			return FloatMath.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
		}
	}
}
