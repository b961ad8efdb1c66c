namespace A
{
	/// <summary>
	/// The level-up screen's model, kept by its page.
	/// </summary>
	public interface LevelUpController
	{
	}
}
