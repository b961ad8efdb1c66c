using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A tile set: the tiles' UV regions in one texture, and the source they are drawn with.
	/// </summary>
	public sealed class FAB
	{
		private List<DAB> _tiles;

		private SF _source;

		public FAB(List<DAB> tiles, SF source)
		{
			_tiles = tiles;
			_source = source;
		}

		public List<DAB> A()
		{
			return _tiles;
		}

		public SF B()
		{
			return _source;
		}
	}
}
