namespace A
{
	/// <summary>
	/// Receiver that drops its listener, so nothing is ever delivered.
	/// </summary>
	public sealed class YOB : PNB
	{
		public YOB()
		{
		}

		public void HK(LNB listener)
		{
		}
	}
}
