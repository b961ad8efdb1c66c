namespace A
{
	/// <summary>
	/// Visual-sized layout: the size is the visual's, and the element's pivot point (pivot, a
	/// fraction of its own size plus pixels) is put on the parent's anchor point (anchor).
	/// </summary>
	public sealed class PivotLayout : Layout
	{
		public RelativePoint anchor;

		public RelativePoint pivot;

		private Visual visual;

		private ScreenRect rect;

		public PivotLayout(Visual visual, RelativePoint anchor, RelativePoint pivot)
		{
			this.visual = visual;
			this.anchor = anchor;
			this.pivot = pivot;
		}

		public void Arrange(float deltaTime, ScreenRect area, LayoutContext context)
		{
			Size size = this.visual.GetSize(context);
			float x = area.position.x + this.anchor.fractionX * area.size.width + this.anchor.pixelX - this.pivot.fractionX * size.width + this.pivot.pixelX;
			float y = area.position.y + this.anchor.fractionY * area.size.height + this.anchor.pixelY - this.pivot.fractionY * size.height + this.pivot.pixelY;
			this.rect = new ScreenRect(x, y, size.width, size.height);
		}

		public ScreenRect GetRect()
		{
			return this.rect;
		}

		public void SetVisual(Visual visual)
		{
			this.visual = visual;
		}

		public Layout Copy()
		{
			return new PivotLayout(this.visual, this.anchor, this.pivot);
		}
	}
}
