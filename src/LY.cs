namespace A
{
	/// <summary>
	/// Track progress in tiles: A along x (columns), B along y (rows).
	/// </summary>
	public sealed class LY
	{
		public float x;

		public float y;

		public float A()
		{
			return x;
		}

		public float B()
		{
			return y;
		}
	}
}
