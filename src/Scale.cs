namespace A
{
	/// <summary>
	/// A scale: x horizontal, y vertical.
	/// </summary>
	public sealed class Scale
	{
		public float x;

		public float y;

		public Scale(float sx, float sy)
		{
			this.x = sx;
			this.y = sy;
		}
	}
}
