// Stand-in for the engine's model instance (not the project's code): it keeps the flags, placement,
// scale and texture variant it is given, so a frame can list the shown models.
using A;

namespace Renderer
{
	public sealed class Model : PF
	{
		public readonly string name;

		public bool shown = true;

		public bool enabled = true;

		public bool destroyed;

		public OF placement = OF.A();

		public float scale = 1f;

		public string variant = "";

		public Model(string name)
		{
			this.name = name;
		}

		public void MB(bool shown)
		{
			this.shown = shown;
		}

		public bool NB()
		{
			return enabled;
		}

		public OF HB()
		{
			return placement;
		}

		public void PB()
		{
			destroyed = true;
		}

		public void OB(bool enabled)
		{
			this.enabled = enabled;
		}

		public void IB(OF placement)
		{
			this.placement = placement;
		}

		public void QB(float scale)
		{
			this.scale = scale;
		}

		/// <summary>Takes the variant texture from the atlas, named by the variant digit.</summary>
		public void RB(string from, string to, MI textures)
		{
			variant = " variant " + textures.B(to).A;
		}
	}
}
