namespace A
{
	/// <summary>
	/// Shared logger: Info for information, Debug for debug lines.
	/// </summary>
	public static class SharedLog
	{
		public static void Info(string message)
		{
			UnityEngine.Debug.Log(message);
		}

		public static void Debug(string message)
		{
			UnityEngine.Debug.Log(message);
		}
	}
}
