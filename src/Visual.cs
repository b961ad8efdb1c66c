namespace A
{
	/// <summary>
	/// What an element draws: CD its natural size, D an independent copy for a cloned element.
	/// </summary>
	public interface Visual
	{
		Size GetSize(LayoutContext context);

		Visual Copy();
	}
}
