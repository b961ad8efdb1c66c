namespace A
{
	/// <summary>
	/// Text alignment inside a label's box.
	/// </summary>
	public sealed class TextAlign
	{
		public enum HorizontalAlign
		{
			HCENTER, RIGHT
		}

		public enum VerticalAlign
		{
			VCENTER, TOP, BOTTOM
		}

		public readonly HorizontalAlign horizontal;

		public readonly VerticalAlign vertical;

		/// <summary>
		/// Both fields are readonly, so an alignment never changes once built.
		/// </summary>
		public TextAlign(HorizontalAlign horizontal, VerticalAlign vertical)
		{
			this.horizontal = horizontal;
			this.vertical = vertical;
		}
	}
}
