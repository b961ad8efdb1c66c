namespace A
{
	/// <summary>
	/// Debug clock: runs the source clock's time at the speed set by SetSpeed. Tick advances it by one
	/// frame; GetDelta is that frame's scaled delta, GetElapsed the scaled time so far.
	/// </summary>
	public sealed class DebugClock : Tickable, FrameClock
	{
		private readonly FrameClock source;

		private float speed = 1f;

		private float delta;

		private float time;

		public DebugClock(FrameClock source)
		{
			this.source = source;
		}

		public void SetSpeed(float speed)
		{
			this.speed = speed;
		}

		public void Tick()
		{
			this.delta = this.source.GetDelta() * this.speed;
			this.time += this.delta;
		}

		public float GetDelta()
		{
			return this.delta;
		}

		public float GetElapsed()
		{
			return this.time;
		}
	}
}
