using System;
using A;

namespace A
{
	/// <summary>
	/// Spring camera rig. It follows track progress on x, with separate stiffness for x and z.
	/// </summary>
	public sealed class SpringCameraRig : GameplayListener, CameraRig
	{
		private const float SpringX = 2.5f;

		private const float SpringZ = 15.4f;

		private const float StepSize = 0.02f;

		private const float BaseRoll = -(float)Math.PI / 2f;

		private const float SwayFactor = 0.25f;

		private const float RollFactor = -0.00083333335f;

		private GameplayState _gameplayState;

		private Vec3 _stiffness;

		private Vec3 _velocity;

		private Vec3 _closeTarget;

		private Vec3 _farTarget;

		private Vec3 _target;

		private Vec3 _desired;

		private Vec3 _position;

		public SpringCameraRig()
		{
		}

		public void SetGameplayState(GameplayState gameplayState)
		{
			_gameplayState = gameplayState;
		}

		public void YB()
		{
		}

		public void OnCameraClose()
		{
			_target = _closeTarget;
		}

		public void OnCameraFar()
		{
			_target = _farTarget;
		}

		public void OnStart()
		{
			this.Reset();
		}

		public void RD()
		{
		}

		public void SD()
		{
		}

		public void TD(string name)
		{
		}

		public void OnZoomChanged(float zoom)
		{
		}

		public void VD()
		{
		}

		public void IK()
		{
		}

		public void ZD()
		{
		}

		public void AE()
		{
		}

		public void BE()
		{
		}

		public void OnZoomShot()
		{
		}

		public void SetTargets(Vec3 closeTarget, Vec3 farTarget)
		{
			_closeTarget = closeTarget;
			_farTarget = farTarget;
		}

		private void Reset()
		{
			// Reset starts at the far target with no velocity, so the first frame does not spring.
			_target = _farTarget;
			this.UpdateDesired();
			_stiffness = new Vec3(SpringX, 0f, SpringZ);
			_position = _desired;
			_velocity = Vec3.Zero();
		}

		public void MoveCamera(FrameClock time, CameraLayer camera)
		{
			this.SetStiffness(_gameplayState.GetZoomSource().GetZoom());
			this.UpdateDesired();
			this.UpdatePosition(time);
			this.ApplyToCamera(camera);
		}

		private void SetStiffness(float zoom)
		{
			// Zoom below 1 is treated as 1. Zoom 1 gives x 2.5 and z 15.4; zoom 2 gives x 7.5 and
			// z 30.8.
			if(zoom < 1f)
			{
				zoom = 1f;
			}
			_stiffness.x = SpringX * (2f * zoom - 1f);
			_stiffness.y = 0f;
			_stiffness.z = SpringZ * zoom;
		}

		private void UpdateDesired()
		{
			TrackProgress lY = _gameplayState.GetPlayer().GetProgress();
			float num = lY.GetX();
			// Progress is measured from the middle of the track, 150 units per tile.
			float num2 = num - _gameplayState.GetTrack().mapSize.width / 2f;
			_desired = _target;
			_desired.x += num2 * 150f;
		}

		private void UpdatePosition(FrameClock time)
		{
			float num = _desired.z - _position.z;
			float num2 = time.GetDelta();
			// Fixed 0.02 second steps keep the spring stable. For example, a 0.05 second frame
			// runs steps of 0.02, 0.02 and 0.01.
			while(num2 > StepSize)
			{
				this.Integrate(StepSize);
				num2 -= StepSize;
			}
			this.Integrate(num2);
			_position.y = _desired.y;
			float num3 = _desired.z - _position.z;
			// If z crossed its target this frame, it snaps to the target and stops, so it never
			// overshoots.
			if(num3 * num < 0f)
			{
				_position.z = _desired.z;
				_velocity.z = 0f;
			}
		}

		private void Integrate(float step)
		{
			if(step > 0f)
			{
				Vec3 damping = new Vec3(2f * FloatMath.Sqrt(_stiffness.x), 2f * FloatMath.Sqrt(_stiffness.y), 2f * FloatMath.Sqrt(_stiffness.z));
				Vec3 offset = Vec3.Subtract(_position, _desired);
				Vec3 acceleration = Vec3.Subtract(Vec3.Multiply(Vec3.Negate(_stiffness), offset), Vec3.Multiply(damping, _velocity));
				_velocity = Vec3.Add(_velocity, Vec3.Scale(acceleration, step));
				_position = Vec3.Add(_position, Vec3.Scale(_velocity, step));
			}
			else
			{
				_position = _desired;
			}
		}

		private void ApplyToCamera(CameraLayer camera)
		{
			// Lag behind the target on x turns into a small roll and a quarter-size sideways
			// offset.
			float sway = _position.x - _desired.x;
			Matrix y = Matrix.RotationX(-1.5707964f);
			y = Matrix.Multiply(y, Matrix.RotationY(sway * RollFactor));
			y.SetTranslation(new Vec3(sway * SwayFactor, _position.y, _position.z));
			camera.SetTransform(y);
		}
	}
}
