namespace A
{
	/// <summary>
	/// What an element draws: GetSize its natural size, Copy an independent copy for a cloned element.
	/// </summary>
	public interface Visual
	{
		Size GetSize(LayoutContext context);

		Visual Copy();
	}
}
