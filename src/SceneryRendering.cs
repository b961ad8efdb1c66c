namespace A
{
	/// <summary>
	/// The scenery render state: in A scenery is neither updated nor drawn, in C it is collected
	/// and drawn.
	/// </summary>
	public static class SceneryRendering
	{
		public enum Mode
		{
			A, C
		}

		public static Mode mode = Mode.C;
	}
}
