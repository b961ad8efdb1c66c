namespace A
{
	/// <summary>
	/// Envelope for incoming messages. Every type that can arrive must be listed here, or it cannot
	/// be read.
	/// </summary>
	[EnvelopeId(2433014044u)]
	public sealed class IncomingEnvelope : SerializableMessage
	{
		[AllowedTypes(new System.Type[]
		{
			typeof(PurchaseResult),
			typeof(VerifyResult),
			typeof(TransactionCheckResult),
			typeof(XNB),
			typeof(MOB),
			typeof(NOB),
			typeof(NativeRequestResult)
		})]
		[FieldTag(1)]
		public IncomingMessage message;

		public IncomingEnvelope()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			// This list must stay the same as the attribute on message.
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(PurchaseResult),
					typeof(VerifyResult),
					typeof(TransactionCheckResult),
					typeof(XNB),
					typeof(MOB),
					typeof(NOB),
					typeof(NativeRequestResult)
				}
			};
		}
	}
}
