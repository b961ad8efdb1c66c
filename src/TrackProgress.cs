namespace A
{
	/// <summary>
	/// Track progress in tiles: A along x (columns), B along y (rows).
	/// </summary>
	public sealed class TrackProgress
	{
		public float x;

		public float y;

		public float GetX()
		{
			return x;
		}

		public float GetY()
		{
			return y;
		}
	}
}
