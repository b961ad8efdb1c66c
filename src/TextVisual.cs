using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Text visual. text is either the words shown or a key: a key that the element's child
	/// manager or its page (InterfacePage.texts) has a value for shows that value.
	/// </summary>
	public sealed class TextVisual : Visual
	{
		public string text { get; set; }

		public TextAlign align;

		public string font;

		public int size;

		public TextOutline effect;

		public TextFormattingType format;

		public TextVisual(string text, TextAlign align, string font, int size, TextOutline effect, TextFormattingType format)
		{
			this.text = text;
			this.align = align;
			this.font = font;
			this.size = size;
			this.effect = effect;
			this.format = format;
		}

		/// <summary>
		/// The form that places the text by ItemVerticalAlignType; it is drawn with the default font.
		/// </summary>
		public TextVisual(string text, TextAlign align, ItemVerticalAlignType placement, int size, TextOutline effect, TextFormattingType format) : this(text, new TextAlign(align.horizontal, TextAlign.VerticalAlign.VCENTER), null, size, effect, format)
		{
		}

		/// <summary>
		/// The words shown on the element: the bound value of text, or text itself.
		/// </summary>
		public string GetShownText(Element element)
		{
			string value = element.GetManager().texts.Get(this.text);
			if(value == null && element.interfacePageContent != null)
			{
				value = element.interfacePageContent.texts.Get(this.text);
			}
			return value ?? this.text;
		}

		/// <summary>
		/// One line of text, each letter half as wide as the size.
		/// </summary>
		public Size GetSize(LayoutContext context)
		{
			return new Size(this.text.Length * this.size * 0.5f, this.size);
		}

		public Visual Copy()
		{
			return new TextVisual(this.text, this.align, this.font, this.size, this.effect, this.format);
		}
	}
}
