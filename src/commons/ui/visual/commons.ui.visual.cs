/*
 * Lists three text formatting modes, with NONE as implicit value 0.
 */
namespace commons.ui.visual {
	public enum TextFormattingType
	{
		NONE, BREAK_LINES, AUTO_RESIZE
	}
}
