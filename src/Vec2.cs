namespace A
{
	/// <summary>
	/// A 2-vector of x and y.
	/// </summary>
	public struct Vec2
	{
		public float x;

		public float y;

		public Vec2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vec2 Add(Vec2 a, Vec2 b)
		{
			return new Vec2(a.x + b.x, a.y + b.y);
		}

		public static Vec2 Divide(Vec2 a, Vec2 b)
		{
			return new Vec2(a.x / b.x, a.y / b.y);
		}
	}
}
