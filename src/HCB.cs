namespace A
{
	/// <summary>
	/// A board's two measures; the player display scales with SF / RF.
	/// </summary>
	public sealed class HCB
	{
		private int _first;

		private int _second;

		public HCB(int first, int second)
		{
			_first = first;
			_second = second;
		}

		public int SF()
		{
			return _first;
		}

		public int RF()
		{
			return _second;
		}
	}
}
