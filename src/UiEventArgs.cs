using System;

namespace A
{
	/// <summary>
	/// Event args of a UI event: name is the event it was raised under.
	/// </summary>
	public class UiEventArgs : EventArgs
	{
		public readonly string name;

		public UiEventArgs(string name)
		{
			this.name = name;
		}
	}
}
