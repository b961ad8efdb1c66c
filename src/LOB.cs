namespace A
{
	/// <summary>
	/// Envelope for incoming messages. Every type that can arrive must be listed here, or it cannot
	/// be read.
	/// </summary>
	[V(2433014044u)]
	public sealed class LOB : T
	{
		[U(new System.Type[]
		{
			typeof(EOB),
			typeof(JOB),
			typeof(HOB),
			typeof(XNB),
			typeof(MOB),
			typeof(NOB),
			typeof(GOB)
		})]
		[R(1)]
		public KOB caa;

		public LOB()
		{
		}

		public System.Type[][] A()
		{
			// This list must stay the same as the attribute on caa.
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(EOB),
					typeof(JOB),
					typeof(HOB),
					typeof(XNB),
					typeof(MOB),
					typeof(NOB),
					typeof(GOB)
				}
			};
		}
	}
}
