namespace A
{
	/// <summary>
	/// Number formatter service: IK the text for a value.
	/// </summary>
	public interface SIB
	{
		string IK(int value);
	}
}
