using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace A
{
	/// <summary>
	/// A track: its map size asy, its tile map (row-major, asy.ata wide) and its placed objects.
	/// </summary>
	public sealed class SY
	{
		public TY asy;

		public int[] tiles;

		public VY objectList;

		/// <summary>
		/// Reads a track file: after '#' comments, a line "width height", then one line of tile
		/// numbers per row, then one object per line as "column row rotation scale", by row.
		/// </summary>
		public static SY A(string path)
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
			SY track = new SY();
			track.asy = new TY(int.Parse(lines[0][0]), int.Parse(lines[0][1]));
			track.tiles = new int[track.asy.ata * track.asy.atb];
			for(int row = 0; row < track.asy.atb; row++)
			{
				for(int column = 0; column < track.asy.ata; column++)
				{
					track.tiles[column + row * track.asy.ata] = int.Parse(lines[1 + row][column]);
				}
			}
			List<UY> objects = new List<UY>();
			for(int i = 1 + track.asy.atb; i < lines.Count; i++)
			{
				string[] item = lines[i];
				objects.Add(new UY(int.Parse(item[0]), Number(item[1]), Number(item[2]), Number(item[3])));
			}
			track.objectList = new VY(objects);
			return track;
		}

		private static float Number(string text)
		{
			return float.Parse(text, CultureInfo.InvariantCulture);
		}
	}
}
