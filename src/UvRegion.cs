namespace A
{
	/// <summary>
	/// A UV rectangle from corner min to corner max.
	/// </summary>
	public sealed class UvRegion
	{
		public Vec2 min;

		public Vec2 max;

		public UvRegion() : this(new Vec2(0f, 0f), new Vec2(1f, 1f))
		{
		}

		public UvRegion(Vec2 min, Vec2 max)
		{
			this.min = min;
			this.max = max;
		}

		public UvRegion(float u0, float v0, float u1, float v1) : this(new Vec2(u0, v0), new Vec2(u1, v1))
		{
		}
	}
}
