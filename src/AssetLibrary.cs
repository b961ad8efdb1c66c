namespace A
{
	/// <summary>
	/// An asset library: NK a model by name, LK a texture by name, IK the textures that model
	/// variants swap in.
	/// </summary>
	public interface AssetLibrary
	{
		ModelDefinition GetModel(string name);

		Sprite GetTexture(string name);

		SpriteAtlas GetVariantAtlas();
	}
}
