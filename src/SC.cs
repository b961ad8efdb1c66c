namespace A
{
	/// <summary>
	/// The in-process channel the VOB bridge is built for: the other side sends requests, and the
	/// handler registered on it answers them.
	/// </summary>
	public sealed class SC
	{
		private QC handler;

		public void A(QC handler)
		{
			this.handler = handler;
		}

		public void B(NC request)
		{
			this.handler.K(request, new RC());
		}
	}
}
