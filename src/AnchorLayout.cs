namespace A
{
	/// <summary>
	/// Anchor layout: anchors holds the anchors (left, top, right, bottom) as fractions of the parent
	/// area, offsets the pixel offsets added to each edge.
	/// </summary>
	public sealed class AnchorLayout : Layout
	{
		public float[] anchors;

		public float[] offsets;

		private ScreenRect rect;

		public AnchorLayout(float[] anchors, float[] offsets)
		{
			this.anchors = anchors;
			this.offsets = offsets;
		}

		public void Arrange(float deltaTime, ScreenRect area, LayoutContext context)
		{
			float left = area.position.x + this.anchors[0] * area.size.width + this.offsets[0];
			float top = area.position.y + this.anchors[1] * area.size.height + this.offsets[1];
			float right = area.position.x + this.anchors[2] * area.size.width + this.offsets[2];
			float bottom = area.position.y + this.anchors[3] * area.size.height + this.offsets[3];
			this.rect = new ScreenRect(left, top, right - left, bottom - top);
		}

		public ScreenRect GetRect()
		{
			return this.rect;
		}

		public void SetVisual(Visual visual)
		{
		}

		public Layout Copy()
		{
			return new AnchorLayout((float[])this.anchors.Clone(), (float[])this.offsets.Clone());
		}
	}
}
