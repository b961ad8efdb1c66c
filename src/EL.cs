namespace A
{
	/// <summary>
	/// What an element draws: CD its natural size, D an independent copy for a cloned element.
	/// </summary>
	public interface EL
	{
		JL CD(RI context);

		EL D();
	}
}
