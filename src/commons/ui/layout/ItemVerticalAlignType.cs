namespace commons.ui.layout
{
	/// <summary>
	/// Vertical placement a label takes instead of a font: GEOMETRY_CENTER centres the text on its
	/// box.
	/// </summary>
	public enum ItemVerticalAlignType
	{
		GEOMETRY_CENTER
	}
}
