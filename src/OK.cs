namespace A
{
	/// <summary>
	/// Args of a key or text-input event; rt is the key or the way the input was finished, text the
	/// text entered (null for a key). It bubbles from the element it is raised on to the first ancestor that handles it.
	/// </summary>
	public class OK : NI
	{
		public readonly YD rt;

		public readonly string text;

		public OK(string name, YD rt) : base(name)
		{
			this.rt = rt;
		}

		public OK(string name, YD rt, string text) : this(name, rt)
		{
			this.text = text;
		}
	}
}
