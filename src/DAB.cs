using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// One frame of a texture cut into equal cells: its UV region and how long it shows.
	/// </summary>
	public sealed class DAB
	{
		private AG _region;

		private float _duration;

		public DAB(AG region, float duration)
		{
			_region = region;
			_duration = duration;
		}

		/// <summary>
		/// Cuts the texture into cells of frameUv, row by row, each shown for frameTime.
		/// </summary>
		public static List<DAB> A(F frameUv, float frameTime)
		{
			List<DAB> frames = new List<DAB>();
			int columns = (int)(1f / frameUv.av);
			int rows = (int)(1f / frameUv.aw);
			for(int row = 0; row < rows; row++)
			{
				for(int column = 0; column < columns; column++)
				{
					F min = new F(column * frameUv.av, row * frameUv.aw);
					frames.Add(new DAB(new AG(min, F.M(min, frameUv)), frameTime));
				}
			}
			return frames;
		}

		public AG A()
		{
			return _region;
		}

		public float B()
		{
			return _duration;
		}
	}
}
