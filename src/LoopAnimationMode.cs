namespace A
{
	/// <summary>
	/// Looping animation: after the last frame it starts again at the first.
	/// </summary>
	public sealed class LoopAnimationMode : AnimationMode
	{
		public int GetFrame(int frameCount, int step)
		{
			return step % frameCount;
		}
	}
}
