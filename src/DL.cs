using commons.ui.layout;
using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Text visual. text is either the words shown or a key: a key that the element's child
	/// manager or its page (WI.no) has a value for shows that value.
	/// </summary>
	public sealed class DL : EL
	{
		public string text { get; set; }

		public IK align;

		public string font;

		public int size;

		public JK effect;

		public TextFormattingType format;

		public DL(string text, IK align, string font, int size, JK effect, TextFormattingType format)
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
		public DL(string text, IK align, ItemVerticalAlignType placement, int size, JK effect, TextFormattingType format) : this(text, new IK(align.horizontal, IK.VerticalAlign.VCENTER), (string)null, size, effect, format)
		{
		}

		/// <summary>
		/// The words shown on the element: the bound value of text, or text itself.
		/// </summary>
		public string A(SI element)
		{
			string value = element.IK().texts.B(this.text);
			if(value == null && element.interfacePageContent != null)
			{
				value = element.interfacePageContent.no.B(this.text);
			}
			return value ?? this.text;
		}

		/// <summary>
		/// One line of text, each letter half as wide as the size.
		/// </summary>
		public JL CD(RI context)
		{
			return new JL(this.text.Length * this.size * 0.5f, this.size);
		}

		public EL D()
		{
			return new DL(this.text, this.align, this.font, this.size, this.effect, this.format);
		}
	}
}
