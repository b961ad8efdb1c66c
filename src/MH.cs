namespace A
{
	/// <summary>
	/// Gives the LH tracker of a name.
	/// </summary>
	public interface MH
	{
		LH QC(string name);
	}
}
