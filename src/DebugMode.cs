namespace A
{
	/// <summary>
	/// Debug switches: enabled makes the panels press their own buttons and the clock start fastest.
	/// </summary>
	public static class DebugMode
	{
		public static bool enabled;
	}
}
