using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Atlas registry: A gives the atlas of a name (the same one each time), E the standard
	/// screens' atlas (the edition catalogue GM), B the customize screen's atlas.
	/// </summary>
	public static class BM
	{
		private static readonly Dictionary<string, MI> atlases = new Dictionary<string, MI>();

		public static MI A(string name)
		{
			MI atlas;
			if(!BM.atlases.TryGetValue(name, out atlas))
			{
				atlas = new MM(name);
				BM.atlases.Add(name, atlas);
			}
			return atlas;
		}

		public static MI E
		{
			get
			{
				return GM.INSTANCE;
			}
		}

		public static MI B
		{
			get
			{
				return BM.A("Customize");
			}
		}
	}
}
