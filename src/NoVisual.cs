namespace A
{
	/// <summary>
	/// No drawn visual: Instance is the shared instance, of size 0, for elements that only group and
	/// size their children.
	/// </summary>
	public sealed class NoVisual : Visual
	{
		public static readonly Visual Instance = new NoVisual();

		private NoVisual()
		{
		}

		public Size GetSize(LayoutContext context)
		{
			return new Size(0f, 0f);
		}

		public Visual Copy()
		{
			return this;
		}
	}
}
