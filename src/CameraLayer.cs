namespace A
{
	/// <summary>
	/// A camera layer made by the renderer. It looks along local +z with local -y up on screen; SetTransform places it in the
	/// world and GetViewProjection gives the view-projection matrix that culling tests against. The renderer
	/// decides what Apply, applying the camera for the next draws, does.
	/// </summary>
	public abstract class CameraLayer
	{
		private float _aspect;

		private float _fieldOfView;

		private float _near;

		private float _far;

		private Matrix _transform = Matrix.Identity();

		protected CameraLayer(float aspect)
		{
			_aspect = aspect;
		}

		/// <summary>
		/// The vertical field of view in radians.
		/// </summary>
		public void SetFieldOfView(float fieldOfView)
		{
			_fieldOfView = fieldOfView;
		}

		public void SetNear(float near)
		{
			_near = near;
		}

		public void SetFar(float far)
		{
			_far = far;
		}

		public Vec3 GetPosition()
		{
			return _transform.GetTranslation();
		}

		public void SetTransform(Matrix transform)
		{
			_transform = transform;
		}

		/// <summary>
		/// The inverse of the camera's rigid transform, then a perspective projection whose clip
		/// depth runs from -w at the near plane to w at the far plane.
		/// </summary>
		public Matrix GetViewProjection()
		{
			Matrix view = Matrix.Identity();
			Matrix t = _transform;
			view.m00 = t.m00;
			view.m01 = t.m10;
			view.m02 = t.m20;
			view.m10 = t.m01;
			view.m11 = t.m11;
			view.m12 = t.m21;
			view.m20 = t.m02;
			view.m21 = t.m12;
			view.m22 = t.m22;
			view.SetTranslation(Vec3.Negate(Vec3.Transform(t.GetTranslation(), view)));
			float focal = 1f / (float)System.Math.Tan(_fieldOfView / 2f);
			Matrix projection = default(Matrix);
			projection.m00 = focal / _aspect;
			projection.m11 = -focal;
			projection.m22 = (_far + _near) / (_far - _near);
			projection.m23 = 1f;
			projection.m32 = -2f * _far * _near / (_far - _near);
			return Matrix.Multiply(view, projection);
		}

		public abstract void Apply();
	}
}
