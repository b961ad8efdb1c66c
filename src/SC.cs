namespace A
{
	/// <summary>
	/// The in-process channel the VOB bridge is built for.
	/// </summary>
	public sealed class SC
	{
	}
}
