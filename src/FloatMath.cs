using System;

namespace A
{
	/// <summary>
	/// Float maths: Cos cosine, Sin sine, Sqrt square root, Abs absolute value.
	/// </summary>
	public static class FloatMath
	{
		public static float Cos(float angle)
		{
			return (float)Math.Cos(angle);
		}

		public static float Sin(float angle)
		{
			return (float)Math.Sin(angle);
		}

		public static float Sqrt(float value)
		{
			return (float)Math.Sqrt(value);
		}

		public static float Abs(float value)
		{
			return Math.Abs(value);
		}
	}
}
