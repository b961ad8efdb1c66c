using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A tile set: the tiles' UV regions in one texture, and the source they are drawn with.
	/// </summary>
	public sealed class TileSet
	{
		private List<SpriteFrame> _tiles;

		private MaterialSource _source;

		public TileSet(List<SpriteFrame> tiles, MaterialSource source)
		{
			_tiles = tiles;
			_source = source;
		}

		public List<SpriteFrame> GetTiles()
		{
			return _tiles;
		}

		public MaterialSource GetSource()
		{
			return _source;
		}
	}
}
