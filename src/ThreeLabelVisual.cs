namespace A
{
	/// <summary>
	/// Visual of three labels; SetContent gives them content whose text values they show in order, the
	/// first value set on the first label. Its natural size is that of the widest label by the
	/// height of the three.
	/// </summary>
	public sealed class ThreeLabelVisual : Visual
	{
		public readonly TextVisual[] labels;

		public LabelContentManager content;

		public ThreeLabelVisual(TextVisual first, TextVisual second, TextVisual third)
		{
			this.labels = new TextVisual[] { first, second, third };
		}

		public void SetContent(LabelContentManager content)
		{
			this.content = content;
		}

		/// <summary>
		/// The words label i shows: the content's i-th value, or the label's own text.
		/// </summary>
		public string GetLabelText(int i)
		{
			string value = this.content != null ? this.content.GetValue(i) : null;
			return value ?? this.labels[i].text;
		}

		public Size GetSize(LayoutContext context)
		{
			float width = 0f;
			float height = 0f;
			foreach(TextVisual label in this.labels)
			{
				Size size = label.GetSize(context);
				width = System.Math.Max(width, size.width);
				height += size.height;
			}
			return new Size(width, height);
		}

		public Visual Copy()
		{
			return new ThreeLabelVisual((TextVisual)this.labels[0].Copy(), (TextVisual)this.labels[1].Copy(), (TextVisual)this.labels[2].Copy());
		}
	}
}
