namespace A
{
	/// <summary>
	/// A screen rectangle: position its top-left corner, size its size; y grows downwards.
	/// </summary>
	public sealed class ScreenRect
	{
		public Vec2 position;

		public Size size;

		public ScreenRect(float x, float y, float width, float height)
		{
			this.position = new Vec2(x, y);
			this.size = new Size(width, height);
		}

		/// <summary>
		/// Whether the point lies inside, edges included.
		/// </summary>
		public bool Contains(float x, float y)
		{
			return x >= this.position.x && y >= this.position.y && x <= this.position.x + this.size.width && y <= this.position.y + this.size.height;
		}
	}
}
