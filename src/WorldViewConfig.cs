namespace A
{
	/// <summary>
	/// World view configuration: fastBlinkInterval is the fast-blink interval in seconds.
	/// </summary>
	public sealed class WorldViewConfig
	{
		public static WorldViewConfig INSTANCE = new WorldViewConfig();

		public float fastBlinkInterval = 0.025f;
	}
}
