namespace A
{
	/// <summary>
	/// Settings for one cloud. bap and B place it, C is its speed and D its scale.
	/// </summary>
	public sealed class CloudSettings
	{
		public string spriteName;

		public float x;

		public float y;

		public float speed;

		public float scale;
	}
}
