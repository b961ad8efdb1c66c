namespace A
{
	/// <summary>
	/// The score list: a fixed column of score rows (EU), each showing the rank, name and score
	/// set as its content (an XEB), moved up by the scroll position.
	/// </summary>
	public sealed class ScoreListScroller : SI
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

		public ScoreListScroller(WI page) : base(page)
		{
		}

		public ScoreListScroller()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 6;
			this.name = "scoreListScroller";
			this.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = CL.A;
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			for(int i = 0; i < Rows; i++)
			{
				this.IK().A(this.CreateRow(context, i));
			}
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Scrolls the list on by one row; after the last row it comes back to the first.
		/// </summary>
		public void cev()
		{
			this.position = (this.position + RowHeight) % (Rows * RowHeight);
			WK placement = (WK)this.layout;
			placement.sj[1] = -this.position;
			placement.sj[3] = -this.position;
		}

		private SI CreateRow(SK context, int index)
		{
			SI row = new SI(this.interfacePageContent);
			row.id = 9;
			row.name = string.Empty;
			row.visible = true;
			row.clipChildren = false;
			row.color = new NF(1f, 1f, 1f, 1f);
			row.elementVisual = CL.A;
			row.layout = new WK(new float[] { 0f, 0f, 1f, 0f }, new float[] { 0f, index * RowHeight, 0f, (index + 1) * RowHeight });
			row.IK(new IJ());
			// The score's labels take their words from the content, so the row gets a content
			// manager before it is built.
			SI score = new EU(this.interfacePageContent);
			score.IK(new XEB(score));
			score.XC(context);
			row.IK().A(score);
			return row;
		}
	}
}
