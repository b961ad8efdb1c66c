namespace A
{
	/// <summary>
	/// A scale: A horizontal, B vertical.
	/// </summary>
	public sealed class BL
	{
		public float A;

		public float B;

		public BL(float sx, float sy)
		{
			this.A = sx;
			this.B = sy;
		}
	}
}
