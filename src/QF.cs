namespace A
{
	/// <summary>
	/// Named only as a field or list type; no member of it is used.
	/// </summary>
	public sealed class QF
	{
	}
}
