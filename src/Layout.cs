namespace A
{
	/// <summary>
	/// A layout: Arrange computes the element's rectangle from its parent's area, GetRect gives it, SetVisual tells the
	/// layout its element's visual, Copy gives an independent copy.
	/// </summary>
	public interface Layout
	{
		void Arrange(float deltaTime, ScreenRect area, LayoutContext context);

		ScreenRect GetRect();

		void SetVisual(Visual visual);

		Layout Copy();
	}
}
