namespace A
{
	/// <summary>
	/// An animation's offset: A and B as fractions of the element's own width and height, C and D
	/// in pixels.
	/// </summary>
	public sealed class XK
	{
		public readonly float A;

		public readonly float B;

		public readonly float C;

		public readonly float D;

		public XK(float a, float b, float c, float d)
		{
			this.A = a;
			this.B = b;
			this.C = c;
			this.D = d;
		}
	}
}
