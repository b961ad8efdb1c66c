namespace A
{
	/// <summary>
	/// An asset library: GetModel a model by name, GetTexture a texture by name, GetVariantAtlas the textures that model
	/// variants swap in.
	/// </summary>
	public interface AssetLibrary
	{
		ModelDefinition GetModel(string name);

		Sprite GetTexture(string name);

		SpriteAtlas GetVariantAtlas();
	}
}
