namespace A
{
	/// <summary>
	/// A slide animation: an appearing one moves the element from the offset to its place, a
	/// disappearing one from its place to the offset, over duration seconds.
	/// </summary>
	public sealed class YK
	{
		public readonly float duration;

		public readonly bool appearing;

		public readonly XK offset;

		public YK(float duration, bool appearing, XK offset)
		{
			this.duration = duration;
			this.appearing = appearing;
			this.offset = offset;
		}
	}
}
