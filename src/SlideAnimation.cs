namespace A
{
	/// <summary>
	/// A slide animation: an appearing one moves the element from the offset to its place, a
	/// disappearing one from its place to the offset, over duration seconds.
	/// </summary>
	public sealed class SlideAnimation
	{
		public readonly float duration;

		public readonly bool appearing;

		public readonly SlideOffset offset;

		public SlideAnimation(float duration, bool appearing, SlideOffset offset)
		{
			this.duration = duration;
			this.appearing = appearing;
			this.offset = offset;
		}
	}
}
