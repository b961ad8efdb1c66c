namespace A
{
	/// <summary>
	/// Receiver that drops its listener, so nothing is ever delivered.
	/// </summary>
	public sealed class NullReceiver : PlatformReceiver
	{
		public NullReceiver()
		{
		}

		public void SetListener(BridgeInput listener)
		{
		}
	}
}
