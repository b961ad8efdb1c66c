namespace A
{
	/// <summary>
	/// Envelope for outgoing messages. Every type sent through KNB.N must be listed here.
	/// </summary>
	[V(1599406088u)]
	public sealed class ROB : T
	{
		[U(new System.Type[]
		{
			typeof(BOB),
			typeof(DOB),
			typeof(UNB),
			typeof(COB),
			typeof(WNB),
			typeof(YNB),
			typeof(OOB),
			typeof(QOB),
			typeof(POB)
		})]
		[R(1)]
		public FOB cad;

		public ROB(FOB message)
		{
			this.cad = message;
		}

		public System.Type[][] A()
		{
			// This list must stay the same as the attribute on cad.
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(BOB),
					typeof(DOB),
					typeof(UNB),
					typeof(COB),
					typeof(WNB),
					typeof(YNB),
					typeof(OOB),
					typeof(QOB),
					typeof(POB)
				}
			};
		}
	}
}
