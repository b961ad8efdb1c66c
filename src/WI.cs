namespace A
{
	/// <summary>
	/// A page: its root element (A), the screen that shows it (np) and the text values its labels
	/// are bound to (no).
	/// </summary>
	public class WI
	{
		private readonly string pageName;

		private readonly long timestamp;

		private SI root;

		public readonly AL no = new AL();

		public VI np;

		public WI(string name, long timestamp)
		{
			this.pageName = name;
			this.timestamp = timestamp;
		}

		public SI A()
		{
			return this.root;
		}

		public void A(SI root)
		{
			this.root = root;
		}
	}
}
