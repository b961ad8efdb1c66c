namespace A
{
	/// <summary>
	/// The scenery render state: in A scenery is neither updated nor drawn, in C it is collected
	/// and drawn.
	/// </summary>
	public static class FX
	{
		public enum EX
		{
			A, C
		}

		public static EX A = EX.C;
	}
}
