namespace A
{
	/// <summary>
	/// The boards: JF is the one the world view shows.
	/// </summary>
	public sealed class DCB
	{
		private HCB _board;

		public DCB(HCB board)
		{
			_board = board;
		}

		public HCB JF()
		{
			return _board;
		}
	}
}
