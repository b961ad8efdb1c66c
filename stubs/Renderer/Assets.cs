// Stand-in for the game's art (not the project's code): every model, texture and material asked for
// is a blank placeholder carrying the name it was asked by.
using A;

namespace Renderer
{
	public sealed class Assets : GameAssets, AssetLibrary, SpriteAtlas
	{
		public sealed class Definition : ModelDefinition
		{
			public readonly string name;

			public Definition(string name)
			{
				this.name = name;
			}
		}

		public sealed class Material : MaterialSource
		{
			public readonly MaterialDescription material;

			public Material(MaterialDescription material)
			{
				this.material = material;
			}
		}

		private Engine _engine;

		public Assets(Engine engine)
		{
			_engine = engine;
		}

		public AssetLibrary library
		{
			get
			{
				return this;
			}
		}

		public ModelFactory GetModelFactory()
		{
			return _engine;
		}

		public MaterialSource CreateSource(MaterialDescription material)
		{
			return new Material(material);
		}

		public ModelDefinition GetModel(string name)
		{
			return new Definition(name);
		}

		public Sprite GetTexture(string name)
		{
			return GetSprite(name);
		}

		public SpriteAtlas GetVariantAtlas()
		{
			return this;
		}

		string SpriteAtlas.GetName()
		{
			return "textures";
		}

		/// <summary>A blank 256x256 texture of that name.</summary>
		public Sprite GetSprite(string name)
		{
			return new Sprite(name, new UvRegion(), 256, 256, false);
		}
	}
}
