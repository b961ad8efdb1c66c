namespace A
{
	/// <summary>
	/// A UV rectangle from corner jz to corner ka.
	/// </summary>
	public sealed class AG
	{
		public F jz;

		public F ka;

		public AG() : this(new F(0f, 0f), new F(1f, 1f))
		{
		}

		public AG(F min, F max)
		{
			this.jz = min;
			this.ka = max;
		}

		public AG(float u0, float v0, float u1, float v1) : this(new F(u0, v0), new F(u1, v1))
		{
		}
	}
}
