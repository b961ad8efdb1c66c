namespace A
{
	/// <summary>
	/// A sprite atlas: GetName its id, GetSprite a sprite by name.
	/// </summary>
	public interface SpriteAtlas
	{
		string GetName();

		Sprite GetSprite(string name);
	}
}
