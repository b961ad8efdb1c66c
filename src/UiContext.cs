using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The context elements are built in; AddPage registers a page embedded in one of them.
	/// </summary>
	public class UiContext
	{
		public readonly List<InterfacePage> pages = new List<InterfacePage>();

		public void AddPage(InterfacePage page)
		{
			this.pages.Add(page);
		}
	}
}
