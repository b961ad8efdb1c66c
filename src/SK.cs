using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The context elements are built in; A registers a page embedded in one of them.
	/// </summary>
	public class SK
	{
		public readonly List<WI> pages = new List<WI>();

		public void A(WI page)
		{
			this.pages.Add(page);
		}
	}
}
