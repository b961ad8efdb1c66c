using System;
using A;

namespace A
{
	/// <summary>
	/// Zoom shot. The view sways left and right on a 1.5 second cycle while moving at 350 units per
	/// second.
	/// </summary>
	public sealed class ZAB : TAB
	{
		private const float Period = 1.5f;

		private const float MaxAngle = 0.8975979f;

		private const float Speed = 350f;

		private SAB _camera;

		private float _angle;

		private float _elapsed;

		private G _location = default(G);

		public ZAB(SAB camera)
		{
			_camera = camera;
		}

		public void A()
		{
			_elapsed = 0f;
			_angle = 0f;
			_location.bk = 0f;
			_location.bl = _camera.ZoomHeight;
			// Restarts in the middle at the zoom height, with depth fixed at 25.
			_location.bm = 25f;
		}

		public void B(FI time)
		{
			float delta = time.D();
			float progress = _elapsed / 1.5f;
			// The angle swings between plus and minus 0.8975979, and is zero at the start of each
			// cycle.
			_angle = RE.B(progress * (float)Math.PI * 2f) * 0.8975979f;
			// Motion follows the current angle, so the path curves rather than running straight.
			_location.bk += -RE.B(_angle) * 350f * delta;
			_location.bl += RE.A(_angle) * 350f * delta;
			// Elapsed time grows after the angle is computed, so the first frame uses angle 0.
			_elapsed += delta;
		}

		public G C()
		{
			return new G(_location.bk, _location.bl, _location.bm);
		}

		public G D()
		{
			return new G(0.03f, _angle, _angle / 2f);
		}
	}
}
