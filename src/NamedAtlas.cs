using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// An atlas known by name. Its art is not in the program: a sprite it has not got is a blank
	/// 1x1 placeholder under the asked name, made once. YF is the common atlas's cloud sprite.
	/// </summary>
	public sealed class NamedAtlas : SpriteAtlas
	{
		private readonly string name;

		private readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

		internal NamedAtlas(string name)
		{
			this.name = name;
		}

		public string GetName()
		{
			return this.name;
		}

		public Sprite GetSprite(string spriteName)
		{
			Sprite sprite;
			if(!this.sprites.TryGetValue(spriteName, out sprite))
			{
				sprite = new Sprite(spriteName, new UvRegion(), 1, 1, false);
				this.sprites.Add(spriteName, sprite);
			}
			return sprite;
		}

		public static Sprite YF()
		{
			return AtlasRegistry.Get("common").GetSprite("YF");
		}
	}
}
