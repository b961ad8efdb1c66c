using System.Globalization;

namespace A
{
	/// <summary>
	/// Stand-in for the code's hidden string table: each number gives an opaque, stable key made
	/// from the number alone, so equal numbers give equal strings and keys compare as before.
	/// </summary>
	public static class ZPB
	{
		public static string A(int id)
		{
			return "\u00a7" + id.ToString(CultureInfo.InvariantCulture);
		}
	}
}
