namespace A
{
	/// <summary>
	/// Shared logger: A for information, B for debug lines.
	/// </summary>
	public static class gs
	{
		public static void A(string message)
		{
			UnityEngine.Debug.Log(message);
		}

		public static void B(string message)
		{
			UnityEngine.Debug.Log(message);
		}
	}
}
