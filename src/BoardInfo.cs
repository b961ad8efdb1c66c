namespace A
{
	/// <summary>
	/// A board's two measures; the player display scales with GetFirst / GetSecond.
	/// </summary>
	public sealed class BoardInfo
	{
		private int _first;

		private int _second;

		public BoardInfo(int first, int second)
		{
			_first = first;
			_second = second;
		}

		public int GetFirst()
		{
			return _first;
		}

		public int GetSecond()
		{
			return _second;
		}
	}
}
