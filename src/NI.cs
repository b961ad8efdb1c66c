using System;

namespace A
{
	/// <summary>
	/// Event args of a UI event: name is the event it was raised under.
	/// </summary>
	public class NI : EventArgs
	{
		public readonly string name;

		public NI(string name)
		{
			this.name = name;
		}
	}
}
