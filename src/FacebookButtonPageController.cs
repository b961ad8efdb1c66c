namespace A
{
	/// <summary>
	/// Facebook button controller: GG the logo was pressed.
	/// </summary>
	public interface FacebookButtonPageController
	{
		void OnButtonPressed();
	}
}
