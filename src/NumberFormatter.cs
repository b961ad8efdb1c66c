using System.Globalization;

namespace A
{
	/// <summary>
	/// Formats the shop's figures for display, with group separators.
	/// </summary>
	public sealed class NumberFormatter : NumberFormatService
	{
		public string Format(int value)
		{
			return value.ToString("N0", CultureInfo.InvariantCulture);
		}
	}
}
