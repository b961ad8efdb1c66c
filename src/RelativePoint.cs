namespace A
{
	/// <summary>
	/// A point as a fraction of a rectangle (fractionX, fractionY) plus a pixel offset (pixelX, pixelY).
	/// </summary>
	public sealed class RelativePoint
	{
		public float fractionX;

		public float fractionY;

		public float pixelX;

		public float pixelY;

		public RelativePoint(float a, float b, float c, float d)
		{
			this.fractionX = a;
			this.fractionY = b;
			this.pixelX = c;
			this.pixelY = d;
		}

		/// <summary>
		/// The form one element builder writes, with a fifth flag that placement does not use.
		/// </summary>
		public RelativePoint(float a, float b, float c, float d, bool flag) : this(a, b, c, d)
		{
		}
	}
}
