namespace A
{
	/// <summary>
	/// The start screen's model, kept by its page.
	/// </summary>
	public interface BGB
	{
	}
}
