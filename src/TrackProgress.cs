namespace A
{
	/// <summary>
	/// Track progress in tiles: GetX along x (columns), GetY along y (rows).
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
