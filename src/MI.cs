namespace A
{
	/// <summary>
	/// A sprite atlas: A its id, B a sprite by name.
	/// </summary>
	public interface MI
	{
		string A();

		AJ B(string name);
	}
}
