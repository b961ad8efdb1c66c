namespace A
{
	/// <summary>
	/// A size: width the width, height the height.
	/// </summary>
	public sealed class Size
	{
		public float width;

		public float height;

		public Size(float width, float height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
