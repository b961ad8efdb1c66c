using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// One frame of a texture cut into equal cells: its UV region and how long it shows.
	/// </summary>
	public sealed class SpriteFrame
	{
		private UvRegion _region;

		private float _duration;

		public SpriteFrame(UvRegion region, float duration)
		{
			_region = region;
			_duration = duration;
		}

		/// <summary>
		/// Cuts the texture into cells of frameUv, row by row, each shown for frameTime.
		/// </summary>
		public static List<SpriteFrame> Slice(Vec2 frameUv, float frameTime)
		{
			List<SpriteFrame> frames = new List<SpriteFrame>();
			int columns = (int)(1f / frameUv.x);
			int rows = (int)(1f / frameUv.y);
			for(int row = 0; row < rows; row++)
			{
				for(int column = 0; column < columns; column++)
				{
					Vec2 min = new Vec2(column * frameUv.x, row * frameUv.y);
					frames.Add(new SpriteFrame(new UvRegion(min, Vec2.Add(min, frameUv)), frameTime));
				}
			}
			return frames;
		}

		public UvRegion GetRegion()
		{
			return _region;
		}

		public float GetDuration()
		{
			return _duration;
		}
	}
}
