namespace A
{
	/// <summary>
	/// Gives the NH tracker of a name.
	/// </summary>
	public interface OH
	{
		NH RC(string name);
	}
}
