using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace A
{
	/// <summary>
	/// A track: its map size mapSize, its tile map (row-major, mapSize.width wide) and its placed objects.
	/// </summary>
	public sealed class Track
	{
		public MapSize mapSize;

		public int[] tiles;

		public PlacedObjectList objectList;

		/// <summary>
		/// Reads a track file: after '#' comments, a line "width height", then one line of tile
		/// numbers per row, then one object per line as "column row rotation scale", by row.
		/// </summary>
		public static Track Load(string path)
		{
			List<string[]> lines = new List<string[]>();
			foreach(string line in File.ReadAllLines(path))
			{
				string text = line.Trim();
				if(text.Length > 0 && !text.StartsWith("#"))
				{
					lines.Add(text.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries));
				}
			}
			Track track = new Track();
			track.mapSize = new MapSize(int.Parse(lines[0][0]), int.Parse(lines[0][1]));
			track.tiles = new int[track.mapSize.width * track.mapSize.height];
			for(int row = 0; row < track.mapSize.height; row++)
			{
				for(int column = 0; column < track.mapSize.width; column++)
				{
					track.tiles[column + row * track.mapSize.width] = int.Parse(lines[1 + row][column]);
				}
			}
			List<PlacedObject> objects = new List<PlacedObject>();
			for(int i = 1 + track.mapSize.height; i < lines.Count; i++)
			{
				string[] item = lines[i];
				objects.Add(new PlacedObject(int.Parse(item[0]), Number(item[1]), Number(item[2]), Number(item[3])));
			}
			track.objectList = new PlacedObjectList(objects);
			return track;
		}

		private static float Number(string text)
		{
			return float.Parse(text, CultureInfo.InvariantCulture);
		}
	}
}
