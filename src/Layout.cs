namespace A
{
	/// <summary>
	/// A layout: A computes the element's rectangle from its parent's area, B gives it, C tells the
	/// layout its element's visual, D gives an independent copy.
	/// </summary>
	public interface Layout
	{
		void Arrange(float deltaTime, ScreenRect area, LayoutContext context);

		ScreenRect GetRect();

		void SetVisual(Visual visual);

		Layout Copy();
	}
}
