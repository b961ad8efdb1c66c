using System;
using A;

namespace A
{
	/// <summary>
	/// Zoom shot. The view sways left and right on a 1.5 second cycle while moving at 350 units per
	/// second.
	/// </summary>
	public sealed class ZoomShot : ShotMode
	{
		private const float Period = 1.5f;

		private const float MaxAngle = 0.8975979f;

		private const float Speed = 350f;

		private PlayerDisplay _camera;

		private float _angle;

		private float _elapsed;

		private Vec3 _location = default(Vec3);

		public ZoomShot(PlayerDisplay camera)
		{
			_camera = camera;
		}

		public void Restart()
		{
			_elapsed = 0f;
			_angle = 0f;
			_location.x = 0f;
			_location.y = _camera.ZoomHeight;
			// Restarts in the middle at the zoom height, with depth fixed at 25.
			_location.z = 25f;
		}

		public void Advance(FrameClock time)
		{
			float delta = time.GetDelta();
			float progress = _elapsed / Period;
			// The angle swings between plus and minus 0.8975979, and is zero at the start of each
			// cycle.
			_angle = FloatMath.Sin(progress * (float)Math.PI * 2f) * MaxAngle;
			// Motion follows the current angle, so the path curves rather than running straight.
			_location.x += -FloatMath.Sin(_angle) * Speed * delta;
			_location.y += FloatMath.Cos(_angle) * Speed * delta;
			// Elapsed time grows after the angle is computed, so the first frame uses angle 0.
			_elapsed += delta;
		}

		public Vec3 GetLocation()
		{
			return new Vec3(_location.x, _location.y, _location.z);
		}

		public Vec3 GetRotation()
		{
			return new Vec3(0.03f, _angle, _angle / 2f);
		}
	}
}
