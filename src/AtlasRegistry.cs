using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Atlas registry: Get gives the atlas of a name (the same one each time), Standard the standard
	/// screens' atlas (the edition catalogue SpriteCatalogue), Customize the customize screen's atlas.
	/// </summary>
	public static class AtlasRegistry
	{
		private static readonly Dictionary<string, SpriteAtlas> atlases = new Dictionary<string, SpriteAtlas>();

		public static SpriteAtlas Get(string name)
		{
			SpriteAtlas atlas;
			if(!AtlasRegistry.atlases.TryGetValue(name, out atlas))
			{
				atlas = new NamedAtlas(name);
				AtlasRegistry.atlases.Add(name, atlas);
			}
			return atlas;
		}

		public static SpriteAtlas Standard
		{
			get
			{
				return SpriteCatalogue.INSTANCE;
			}
		}

		public static SpriteAtlas Customize
		{
			get
			{
				return AtlasRegistry.Get("Customize");
			}
		}
	}
}
