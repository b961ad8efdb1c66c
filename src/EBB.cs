using System;
using A;

namespace A
{
	/// <summary>
	/// Spring camera rig. It follows track progress on x, with separate stiffness for x and z.
	/// </summary>
	public sealed class EBB : OY, VAB
	{
		private const float SpringX = 2.5f;

		private const float SpringZ = 15.4f;

		private const float StepSize = 0.02f;

		private const float BaseRoll = -(float)Math.PI / 2f;

		private const float SwayFactor = 0.25f;

		private const float RollFactor = -0.00083333335f;

		private QY _gameplayState;

		private G _stiffness;

		private G _velocity;

		private G _closeTarget;

		private G _farTarget;

		private G _target;

		private G _desired;

		private G _position;

		public EBB()
		{
		}

		public void NE(QY gameplayState)
		{
			_gameplayState = gameplayState;
		}

		public void YB()
		{
		}

		public void WD()
		{
			_target = _closeTarget;
		}

		public void XD()
		{
			_target = _farTarget;
		}

		public void YD()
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

		public void UD(float zoom)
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

		public void CE()
		{
		}

		public void OE(G closeTarget, G farTarget)
		{
			_closeTarget = closeTarget;
			_farTarget = farTarget;
		}

		private void Reset()
		{
			// Reset starts at the far target with no velocity, so the first frame does not spring.
			_target = _farTarget;
			this.UpdateDesired();
			_stiffness = new G(2.5f, 0f, 15.4f);
			_position = _desired;
			_velocity = G.A();
		}

		public void Z(FI time, LF camera)
		{
			this.SetStiffness(_gameplayState.IK().cfk());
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
			_stiffness.bk = 2.5f * (2f * zoom - 1f);
			_stiffness.bl = 0f;
			_stiffness.bm = 15.4f * zoom;
		}

		private void UpdateDesired()
		{
			LY lY = _gameplayState.cft().cfq();
			float num = lY.A();
			// Progress is measured from the middle of the track, 150 units per tile.
			float num2 = num - _gameplayState.cfs().asy.ata / 2f;
			_desired = _target;
			_desired.bk += num2 * 150f;
		}

		private void UpdatePosition(FI time)
		{
			float num = _desired.bm - _position.bm;
			float num2 = time.D();
			// Fixed 0.02 second steps keep the spring stable. For example, a 0.05 second frame
			// runs steps of 0.02, 0.02 and 0.01.
			while(num2 > 0.02f)
			{
				this.Integrate(0.02f);
				num2 -= 0.02f;
			}
			this.Integrate(num2);
			_position.bl = _desired.bl;
			float num3 = _desired.bm - _position.bm;
			// If z crossed its target this frame, it snaps to the target and stops, so it never
			// overshoots.
			if(num3 * num < 0f)
			{
				_position.bm = _desired.bm;
				_velocity.bm = 0f;
			}
		}

		private void Integrate(float step)
		{
			if(step > 0f)
			{
				G damping = new G(2f * RE.G(_stiffness.bk), 2f * RE.G(_stiffness.bl), 2f * RE.G(_stiffness.bm));
				G offset = G.U(_position, _desired);
				G acceleration = G.U(G.V(G.E(_stiffness), offset), G.V(damping, _velocity));
				_velocity = G.T(_velocity, G.H(acceleration, step));
				_position = G.T(_position, G.H(_velocity, step));
			}
			else
			{
				_position = _desired;
			}
		}

		private void ApplyToCamera(LF camera)
		{
			// Lag behind the target on x turns into a small roll and a quarter-size sideways
			// offset.
			float sway = _position.bk - _desired.bk;
			B y = global::A.B.ai(-1.5707964f);
			y = global::A.B.M(y, global::A.B.C(sway * -0.00083333335f));
			y.F(new G(sway * 0.25f, _position.bl, _position.bm));
			camera.K(y);
		}
	}
}
