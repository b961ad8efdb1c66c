namespace A
{
	/// <summary>
	/// How a sprite animation maps its running step to a frame.
	/// </summary>
	public interface YZ
	{
		int A(int frameCount, int step);
	}
}
