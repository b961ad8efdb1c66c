namespace A
{
	/// <summary>
	/// A colour with red, green, blue and alpha from 0 to 1.
	/// </summary>
	public sealed class NF
	{
		public readonly float r;

		public readonly float g;

		public readonly float b;

		public readonly float a;

		public NF(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
