namespace A
{
	/// <summary>
	/// Platform receiver: SetListener sets who gets what the native side sends.
	/// </summary>
	public interface PlatformReceiver
	{
		void SetListener(BridgeInput listener);
	}
}
