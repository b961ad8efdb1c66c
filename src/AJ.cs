namespace A
{
	/// <summary>
	/// One named sprite of an atlas: its UV region, its size in pixels, and whether it is stored
	/// rotated.
	/// </summary>
	public sealed class AJ
	{
		public readonly string A;

		public readonly AG region;

		public readonly int width;

		public readonly int height;

		public readonly bool rotated;

		public AJ(string name, AG region, int width, int height, bool rotated)
		{
			this.A = name;
			this.region = region;
			this.width = width;
			this.height = height;
			this.rotated = rotated;
		}
	}
}
