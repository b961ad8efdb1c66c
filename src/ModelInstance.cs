namespace A
{
	/// <summary>
	/// A model instance in the world: shown and enabled flags, placement, scale and texture
	/// variant.
	/// </summary>
	public interface ModelInstance
	{
		void SetShown(bool shown);

		bool IsEnabled();

		Placement GetPlacement();

		void Destroy();

		void SetEnabled(bool enabled);

		void SetPlacement(Placement placement);

		void SetScale(float scale);

		/// <summary>
		/// Swaps each texture whose name holds from for the one from textures named with to.
		/// </summary>
		void SwapTextureVariant(string from, string to, SpriteAtlas textures);
	}
}
