namespace A
{
	/// <summary>
	/// A colour with red, green, blue and alpha from 0 to 1.
	/// </summary>
	public sealed class RgbaColor
	{
		public readonly float r;

		public readonly float g;

		public readonly float b;

		public readonly float a;

		public RgbaColor(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
