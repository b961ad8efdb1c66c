// Stand-in for the engine's model instance (not the project's code): it keeps the flags, placement,
// scale and texture variant it is given, so a frame can list the shown models.
using A;

namespace Renderer
{
	public sealed class Model : ModelInstance
	{
		public readonly string name;

		public bool shown = true;

		public bool enabled = true;

		public bool destroyed;

		public Placement placement = Placement.Identity();

		public float scale = 1f;

		public string variant = "";

		public Model(string name)
		{
			this.name = name;
		}

		public void SetShown(bool shown)
		{
			this.shown = shown;
		}

		public bool IsEnabled()
		{
			return enabled;
		}

		public Placement GetPlacement()
		{
			return placement;
		}

		public void Destroy()
		{
			destroyed = true;
		}

		public void SetEnabled(bool enabled)
		{
			this.enabled = enabled;
		}

		public void SetPlacement(Placement placement)
		{
			this.placement = placement;
		}

		public void SetScale(float scale)
		{
			this.scale = scale;
		}

		/// <summary>Takes the variant texture from the atlas, named by the variant digit.</summary>
		public void SwapTextureVariant(string from, string to, SpriteAtlas textures)
		{
			variant = " variant " + textures.GetSprite(to).name;
		}
	}
}
