namespace A
{
	/// <summary>
	/// Frame time: D the delta of this frame, E the time since start, in seconds.
	/// </summary>
	public interface FrameClock
	{
		float GetDelta();

		float GetElapsed();
	}
}
