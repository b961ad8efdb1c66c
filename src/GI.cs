namespace A
{
	/// <summary>
	/// Debug clock: runs the source clock's time at the speed set by B. C advances it by one
	/// frame; D is that frame's scaled delta, E the scaled time so far.
	/// </summary>
	public sealed class GI : EI, FI
	{
		private readonly FI source;

		private float speed = 1f;

		private float delta;

		private float time;

		public GI(FI source)
		{
			this.source = source;
		}

		public void B(float speed)
		{
			this.speed = speed;
		}

		public void C()
		{
			this.delta = this.source.D() * this.speed;
			this.time += this.delta;
		}

		public float D()
		{
			return this.delta;
		}

		public float E()
		{
			return this.time;
		}
	}
}
