namespace A
{
	/// <summary>
	/// Smooths a value toward its target with a critically damped spring that takes about
	/// smoothTime to arrive.
	/// </summary>
	public sealed class SmoothDamper
	{
		private float _smoothTime;

		private float _value;

		private float _target;

		private float _velocity;

		public SmoothDamper(float smoothTime, float initial)
		{
			_smoothTime = smoothTime;
			_value = initial;
			_target = initial;
		}

		public void SetTarget(float target)
		{
			_target = target;
		}

		/// <summary>
		/// Jumps to the target and stops.
		/// </summary>
		public void Snap()
		{
			_value = _target;
			_velocity = 0f;
		}

		public void Advance(float target, FrameClock time)
		{
			_target = target;
			float deltaTime = time.GetDelta();
			float omega = 2f / _smoothTime;
			float x = omega * deltaTime;
			float decay = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
			float change = _value - _target;
			float temp = (_velocity + omega * change) * deltaTime;
			_velocity = (_velocity - omega * temp) * decay;
			_value = _target + (change + temp) * decay;
		}

		public float GetValue()
		{
			return _value;
		}
	}
}
