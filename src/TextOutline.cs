namespace A
{
	/// <summary>
	/// Text effect: the colour of the outline drawn around a label's letters.
	/// </summary>
	public sealed class TextOutline
	{
		public readonly RgbaColor colour;

		public TextOutline(RgbaColor colour)
		{
			this.colour = colour;
		}
	}
}
