namespace A
{
	/// <summary>
	/// Looping animation: after the last frame it starts again at the first.
	/// </summary>
	public sealed class ZZ : YZ
	{
		public int A(int frameCount, int step)
		{
			return step % frameCount;
		}
	}
}
