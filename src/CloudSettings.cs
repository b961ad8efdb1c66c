namespace A
{
	/// <summary>
	/// Settings for one cloud. x and y place it, speed is its speed and scale its scale.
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
