namespace A
{
	/// <summary>
	/// A camera layer made by the renderer. It looks along local +z with local -y up on screen; K places it in the
	/// world and L gives the view-projection matrix that culling tests against. The renderer
	/// decides what M, applying the camera for the next draws, does.
	/// </summary>
	public abstract class LF
	{
		private float _aspect;

		private float _fieldOfView;

		private float _near;

		private float _far;

		private B _transform = global::A.B.A();

		protected LF(float aspect)
		{
			_aspect = aspect;
		}

		/// <summary>
		/// The vertical field of view in radians.
		/// </summary>
		public void D(float fieldOfView)
		{
			_fieldOfView = fieldOfView;
		}

		public void F(float near)
		{
			_near = near;
		}

		public void H(float far)
		{
			_far = far;
		}

		public G I()
		{
			return _transform.F();
		}

		public void K(B transform)
		{
			_transform = transform;
		}

		/// <summary>
		/// The inverse of the camera's rigid transform, then a perspective projection whose clip
		/// depth runs from -w at the near plane to w at the far plane.
		/// </summary>
		public B L()
		{
			B view = global::A.B.A();
			B t = _transform;
			view.m00 = t.m00;
			view.m01 = t.m10;
			view.m02 = t.m20;
			view.m10 = t.m01;
			view.m11 = t.m11;
			view.m12 = t.m21;
			view.m20 = t.m02;
			view.m21 = t.m12;
			view.m22 = t.m22;
			view.F(G.E(G.A(t.F(), view)));
			float focal = 1f / (float)System.Math.Tan(_fieldOfView / 2f);
			B projection = default(B);
			projection.m00 = focal / _aspect;
			projection.m11 = -focal;
			projection.m22 = (_far + _near) / (_far - _near);
			projection.m23 = 1f;
			projection.m32 = -2f * _far * _near / (_far - _near);
			return global::A.B.M(view, projection);
		}

		public abstract void M();
	}
}
