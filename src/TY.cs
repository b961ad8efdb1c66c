namespace A
{
	/// <summary>
	/// A map size in tiles, ata wide and atb high, that wraps at its edges.
	/// </summary>
	public sealed class TY
	{
		public int ata;

		public int atb;

		public TY(int width, int height)
		{
			ata = width;
			atb = height;
		}

		public float A(float x)
		{
			return Wrap(x, ata);
		}

		public float B(float y)
		{
			return Wrap(y, atb);
		}

		private static float Wrap(float value, int size)
		{
			float result = value % size;
			return result < 0f ? result + size : result;
		}
	}
}
