namespace A
{
	/// <summary>
	/// One named sprite of an atlas: its UV region, its size in pixels, and whether it is stored
	/// rotated.
	/// </summary>
	public sealed class Sprite
	{
		public readonly string name;

		public readonly UvRegion region;

		public readonly int width;

		public readonly int height;

		public readonly bool rotated;

		public Sprite(string name, UvRegion region, int width, int height, bool rotated)
		{
			this.name = name;
			this.region = region;
			this.width = width;
			this.height = height;
			this.rotated = rotated;
		}
	}
}
