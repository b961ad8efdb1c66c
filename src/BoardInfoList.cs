namespace A
{
	/// <summary>
	/// The boards: GetCurrent is the one the world view shows.
	/// </summary>
	public sealed class BoardInfoList
	{
		private BoardInfo _board;

		public BoardInfoList(BoardInfo board)
		{
			_board = board;
		}

		public BoardInfo GetCurrent()
		{
			return _board;
		}
	}
}
