namespace A
{
	/// <summary>
	/// Frame time: GetDelta the delta of this frame, GetElapsed the time since start, in seconds.
	/// </summary>
	public interface FrameClock
	{
		float GetDelta();

		float GetElapsed();
	}
}
