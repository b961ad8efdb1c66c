namespace A
{
	/// <summary>
	/// A scale: A horizontal, B vertical.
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
