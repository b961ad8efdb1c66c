namespace A
{
	/// <summary>
	/// A size: A the width, B the height.
	/// </summary>
	public sealed class JL
	{
		public float A;

		public float B;

		public JL(float width, float height)
		{
			this.A = width;
			this.B = height;
		}
	}
}
