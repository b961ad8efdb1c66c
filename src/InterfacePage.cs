namespace A
{
	/// <summary>
	/// A page: its root element (GetRoot), the screen that shows it (screen) and the text values its labels
	/// are bound to (texts).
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
