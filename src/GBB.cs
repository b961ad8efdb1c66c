namespace A
{
	/// <summary>
	/// Settings for one cloud. bap and B place it, C is its speed and D its scale.
	/// </summary>
	public sealed class GBB
	{
		public string A;

		public float bap;

		public float B;

		public float C;

		public float D;
	}
}
