namespace A
{
	/// <summary>
	/// Controller of the full-screen tap pages (DR.CR.ajc): BG and DG the two actions.
	/// </summary>
	public interface XDB
	{
		void BG();

		void DG();
	}
}
