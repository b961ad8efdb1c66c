namespace A
{
	/// <summary>
	/// Text effect: the colour of the outline drawn around a label's letters.
	/// </summary>
	public sealed class JK
	{
		public readonly NF colour;

		public JK(NF colour)
		{
			this.colour = colour;
		}
	}
}
