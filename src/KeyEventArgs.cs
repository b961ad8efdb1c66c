namespace A
{
	/// <summary>
	/// Args of a key or text-input event; key is the key or the way the input was finished, text the
	/// text entered (null for a key). It bubbles from the element it is raised on to the first ancestor that handles it.
	/// </summary>
	public class KeyEventArgs : UiEventArgs
	{
		public readonly InputKey key;

		public readonly string text;

		public KeyEventArgs(string name, InputKey rt) : base(name)
		{
			this.key = rt;
		}

		public KeyEventArgs(string name, InputKey rt, string text) : this(name, rt)
		{
			this.text = text;
		}
	}
}
