using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// An atlas known by name. Its art is not in the program: a sprite it has not got is a blank
	/// 1x1 placeholder under the asked name, made once. YF is the common atlas's cloud sprite.
	/// </summary>
	public sealed class MM : MI
	{
		private readonly string name;

		private readonly Dictionary<string, AJ> sprites = new Dictionary<string, AJ>();

		internal MM(string name)
		{
			this.name = name;
		}

		public string A()
		{
			return this.name;
		}

		public AJ B(string spriteName)
		{
			AJ sprite;
			if(!this.sprites.TryGetValue(spriteName, out sprite))
			{
				sprite = new AJ(spriteName, new AG(), 1, 1, false);
				this.sprites.Add(spriteName, sprite);
			}
			return sprite;
		}

		public static AJ YF()
		{
			return BM.A("common").B("YF");
		}
	}
}
