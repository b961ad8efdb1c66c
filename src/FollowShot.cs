using A;

namespace A
{
	/// <summary>
	/// Follow shot. Height and tilt are smoothed toward their targets over 0.5 seconds and 0.2
	/// seconds.
	/// </summary>
	public sealed class FollowShot : ShotMode
	{
		private PlayerDisplay _camera;

		private SmoothDamper _tilt;

		private SmoothDamper _height;

		public FollowShot(PlayerDisplay camera)
		{
			_camera = camera;
			_height = new SmoothDamper(0.5f, camera.NormalHeight);
			_tilt = new SmoothDamper(0.2f, 0.03f);
		}

		public void Restart()
		{
			// This snaps to the normal height on restart. Values read at construction may predate
			// SetNormalHeight(Vec3).
			_height.SetTarget(_camera.NormalHeight);
			_height.Snap();
			_tilt.Snap();
		}

		public void Advance(FrameClock time)
		{
			if(_camera._gameplayState.IsZoomMode())
			{
				_height.Advance(_camera.ZoomHeight, time);
			}
			else
			{
				_height.Advance(_camera.NormalHeight, time);
			}
			// The tilt target is -0.15 while IsRaised() holds, and 0.03 otherwise.
			_tilt.Advance(_camera._gameplayState.GetPlayer().IsRaised() ? (-0.15f) : 0.03f, time);
		}

		public Vec3 GetLocation()
		{
			// Distance ranges from 10 at zoom factor 0 to 25 at zoom factor 1.
			return new Vec3(0f, _height.GetValue(), _camera.ZoomFactor() * 15f + 10f);
		}

		public Vec3 GetRotation()
		{
			PlayerState kY = _camera._gameplayState.GetPlayer();
			// Pitch is blended from the base -0.3 toward the smoothed tilt by the zoom factor. For
			// example, a factor of 0.5 with a tilt of 0.03 gives -0.135.
			return new Vec3(_camera.ZoomFactor() * (_tilt.GetValue() - -0.3f) + -0.3f, -kY.GetSway(), -kY.GetSway() / 4f);
		}
	}
}
