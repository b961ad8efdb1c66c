namespace A
{
	/// <summary>
	/// The score list: a fixed column of score rows (ScoreEntry), each showing the rank, name and score
	/// set as its content (a LabelContentManager), moved up by the scroll position.
	/// </summary>
	public sealed class ScoreListScroller : Element
	{
		/// <summary>
		/// Number of score rows.
		/// </summary>
		private const int Rows = 10;

		/// <summary>
		/// Height of one score row in pixels.
		/// </summary>
		private const float RowHeight = 50f;

		private float position;

		public ScoreListScroller(InterfacePage page) : base(page)
		{
		}

		public ScoreListScroller()
		{
		}

		public override Element Init(UiContext context)
		{
			this.id = 6;
			this.name = "scoreListScroller";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			for(int i = 0; i < Rows; i++)
			{
				this.GetManager().Add(this.CreateRow(context, i));
			}
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Scrolls the list on by one row; after the last row it comes back to the first.
		/// </summary>
		public void cev()
		{
			this.position = (this.position + RowHeight) % (Rows * RowHeight);
			AnchorLayout placement = (AnchorLayout)this.layout;
			placement.offsets[1] = -this.position;
			placement.offsets[3] = -this.position;
		}

		private Element CreateRow(UiContext context, int index)
		{
			Element row = new Element(this.interfacePageContent);
			row.id = 9;
			row.name = string.Empty;
			row.visible = true;
			row.clipChildren = false;
			row.color = new RgbaColor(1f, 1f, 1f, 1f);
			row.elementVisual = NoVisual.Instance;
			row.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 0f }, new float[] { 0f, index * RowHeight, 0f, (index + 1) * RowHeight });
			row.AddDecorator(new ContainerDecorator());
			// The score's labels take their words from the content, so the row gets a content
			// manager before it is built.
			Element score = new ScoreEntry(this.interfacePageContent);
			score.SetManager(new LabelContentManager(score));
			score.Init(context);
			row.GetManager().Add(score);
			return row;
		}
	}
}
