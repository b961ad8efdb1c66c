namespace A
{
	/// <summary>
	/// The context a layout pass runs in; the root context owns one and hands it to every layout
	/// and visual of the pass.
	/// </summary>
	public sealed class LayoutContext
	{
	}
}
