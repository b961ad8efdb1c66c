// Stand-in for the game's art (not the project's code): every model, texture and material asked for
// is a blank placeholder carrying the name it was asked by.
using A;

namespace Renderer
{
	public sealed class Assets : MKB, OKB, MI
	{
		public sealed class Definition : LG
		{
			public readonly string name;

			public Definition(string name)
			{
				this.name = name;
			}
		}

		public sealed class Material : SF
		{
			public readonly VF material;

			public Material(VF material)
			{
				this.material = material;
			}
		}

		private Engine _engine;

		public Assets(Engine engine)
		{
			_engine = engine;
		}

		public OKB buh
		{
			get
			{
				return this;
			}
		}

		public J cjj()
		{
			return _engine;
		}

		public SF A(VF material)
		{
			return new Material(material);
		}

		public LG NK(string name)
		{
			return new Definition(name);
		}

		public AJ LK(string name)
		{
			return B(name);
		}

		public MI IK()
		{
			return this;
		}

		string MI.A()
		{
			return "textures";
		}

		/// <summary>A blank 256x256 texture of that name.</summary>
		public AJ B(string name)
		{
			return new AJ(name, new AG(), 256, 256, false);
		}
	}
}
