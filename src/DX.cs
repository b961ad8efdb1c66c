namespace A
{
	/// <summary>
	/// World view configuration: apg is the fast-blink interval in seconds.
	/// </summary>
	public sealed class DX
	{
		public static DX INSTANCE = new DX();

		public float apg = 0.025f;
	}
}
