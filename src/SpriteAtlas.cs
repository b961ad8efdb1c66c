namespace A
{
	/// <summary>
	/// A sprite atlas: A its id, B a sprite by name.
	/// </summary>
	public interface SpriteAtlas
	{
		string GetName();

		Sprite GetSprite(string name);
	}
}
