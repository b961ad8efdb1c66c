namespace A
{
	/// <summary>
	/// How a sprite animation maps its running step to a frame.
	/// </summary>
	public interface AnimationMode
	{
		int GetFrame(int frameCount, int step);
	}
}
