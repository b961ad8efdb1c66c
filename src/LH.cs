namespace A
{
	/// <summary>
	/// A tracker handed out by MH.QC.
	/// </summary>
	public interface LH
	{
	}
}
