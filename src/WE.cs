namespace A
{
	/// <summary>
	/// Culling tests: a sphere against a camera's view-projection frustum, and a sphere hidden
	/// behind an occluding sphere.
	/// </summary>
	public static class WE
	{
		public enum VE
		{
			A, B, C
		}

		/// <summary>
		/// A when the sphere is inside all six planes, B when it is wholly outside one, C when it
		/// crosses a plane. The planes come from the columns of the view-projection matrix.
		/// </summary>
		public static VE A(B frustum, CF sphere)
		{
			B m = frustum;
			float[,] planes = new float[6, 4]
			{
				{ m.m03 + m.m00, m.m13 + m.m10, m.m23 + m.m20, m.m33 + m.m30 },
				{ m.m03 - m.m00, m.m13 - m.m10, m.m23 - m.m20, m.m33 - m.m30 },
				{ m.m03 + m.m01, m.m13 + m.m11, m.m23 + m.m21, m.m33 + m.m31 },
				{ m.m03 - m.m01, m.m13 - m.m11, m.m23 - m.m21, m.m33 - m.m31 },
				{ m.m03 + m.m02, m.m13 + m.m12, m.m23 + m.m22, m.m33 + m.m32 },
				{ m.m03 - m.m02, m.m13 - m.m12, m.m23 - m.m22, m.m33 - m.m32 }
			};
			VE result = VE.A;
			for(int i = 0; i < 6; i++)
			{
				float length = RE.G(planes[i, 0] * planes[i, 0] + planes[i, 1] * planes[i, 1] + planes[i, 2] * planes[i, 2]);
				float distance = (planes[i, 0] * sphere.jb.bk + planes[i, 1] * sphere.jb.bl + planes[i, 2] * sphere.jb.bm + planes[i, 3]) / length;
				if(distance < -sphere.A())
				{
					return VE.B;
				}
				if(distance < sphere.A())
				{
					result = VE.C;
				}
			}
			return result;
		}

		/// <summary>
		/// True when, seen from eye, the sphere lies wholly inside the occluder's silhouette and
		/// beyond the occluder's rim.
		/// </summary>
		public static bool A(CF sphere, CF occluder, G eye)
		{
			G toSphere = G.U(sphere.jb, eye);
			G toOccluder = G.U(occluder.jb, eye);
			float sphereDistance = Length(toSphere);
			float occluderDistance = Length(toOccluder);
			if(occluderDistance <= occluder.A() || sphereDistance <= sphere.A())
			{
				return false;
			}
			float rimDistance = RE.G(occluderDistance * occluderDistance - occluder.A() * occluder.A());
			if(sphereDistance - sphere.A() < rimDistance)
			{
				return false;
			}
			float cosine = (toSphere.bk * toOccluder.bk + toSphere.bl * toOccluder.bl + toSphere.bm * toOccluder.bm) / (sphereDistance * occluderDistance);
			float between = (float)System.Math.Acos(System.Math.Max(-1f, System.Math.Min(1f, cosine)));
			float occluderAngle = (float)System.Math.Asin(occluder.A() / occluderDistance);
			float sphereAngle = (float)System.Math.Asin(sphere.A() / sphereDistance);
			return between + sphereAngle <= occluderAngle;
		}

		private static float Length(G v)
		{
			return RE.G(v.bk * v.bk + v.bl * v.bl + v.bm * v.bm);
		}
	}
}
