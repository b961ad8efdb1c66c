namespace A
{
	/// <summary>
	/// Facebook button controller: OnButtonPressed the logo was pressed.
	/// </summary>
	public interface FacebookButtonPageController
	{
		void OnButtonPressed();
	}
}
