namespace A
{
	/// <summary>
	/// A page: its root element (A), the screen that shows it (np) and the text values its labels
	/// are bound to (no).
	/// </summary>
	public class InterfacePage
	{
		private readonly string pageName;

		private readonly long timestamp;

		private Element root;

		public readonly TextBindings texts = new TextBindings();

		public InterfaceScreen screen;

		public InterfacePage(string name, long timestamp)
		{
			this.pageName = name;
			this.timestamp = timestamp;
		}

		public Element GetRoot()
		{
			return this.root;
		}

		public void SetRoot(Element root)
		{
			this.root = root;
		}
	}
}
