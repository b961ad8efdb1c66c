namespace A
{
	/// <summary>
	/// A point as a fraction of a rectangle (A, B) plus a pixel offset (C, D).
	/// </summary>
	public sealed class VK
	{
		public float A;

		public float B;

		public float C;

		public float D;

		public VK(float a, float b, float c, float d)
		{
			this.A = a;
			this.B = b;
			this.C = c;
			this.D = d;
		}

		/// <summary>
		/// The form one element builder writes, with a fifth flag that placement does not use.
		/// </summary>
		public VK(float a, float b, float c, float d, bool flag) : this(a, b, c, d)
		{
		}
	}
}
