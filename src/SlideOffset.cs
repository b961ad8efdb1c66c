namespace A
{
	/// <summary>
	/// An animation's offset: fractionX and fractionY as fractions of the element's own width and height, pixelX and pixelY
	/// in pixels.
	/// </summary>
	public sealed class SlideOffset
	{
		public readonly float fractionX;

		public readonly float fractionY;

		public readonly float pixelX;

		public readonly float pixelY;

		public SlideOffset(float a, float b, float c, float d)
		{
			this.fractionX = a;
			this.fractionY = b;
			this.pixelX = c;
			this.pixelY = d;
		}
	}
}
