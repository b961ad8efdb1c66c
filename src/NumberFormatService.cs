namespace A
{
	/// <summary>
	/// Number formatter service: Format the text for a value.
	/// </summary>
	public interface NumberFormatService
	{
		string Format(int value);
	}
}
