namespace A
{
	/// <summary>
	/// A map size in tiles, width wide and height high, that wraps at its edges.
	/// </summary>
	public sealed class MapSize
	{
		public int width;

		public int height;

		public MapSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public float WrapX(float x)
		{
			return Wrap(x, width);
		}

		public float WrapY(float y)
		{
			return Wrap(y, height);
		}

		private static float Wrap(float value, int size)
		{
			float result = value % size;
			return result < 0f ? result + size : result;
		}
	}
}
