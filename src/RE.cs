using System;

namespace A
{
	/// <summary>
	/// Float maths: A cosine, B sine, G square root, K absolute value.
	/// </summary>
	public static class RE
	{
		public static float A(float angle)
		{
			return (float)Math.Cos(angle);
		}

		public static float B(float angle)
		{
			return (float)Math.Sin(angle);
		}

		public static float G(float value)
		{
			return (float)Math.Sqrt(value);
		}

		public static float K(float value)
		{
			return Math.Abs(value);
		}
	}
}
