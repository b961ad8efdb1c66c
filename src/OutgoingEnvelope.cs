namespace A
{
	/// <summary>
	/// Envelope for outgoing messages. Every type sent through MessageBridge.Send must be listed here.
	/// </summary>
	[EnvelopeId(1599406088u)]
	public sealed class OutgoingEnvelope : SerializableMessage
	{
		[AllowedTypes(new System.Type[]
		{
			typeof(CommoditySetup),
			typeof(PurchaseRequest),
			typeof(StartupPing),
			typeof(PaymentRequest),
			typeof(WNB),
			typeof(YNB),
			typeof(OOB),
			typeof(QOB),
			typeof(POB)
		})]
		[FieldTag(1)]
		public OutgoingMessage message;

		public OutgoingEnvelope(OutgoingMessage message)
		{
			this.message = message;
		}

		public System.Type[][] GetAllowedTypes()
		{
			// This list must stay the same as the attribute on message.
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(CommoditySetup),
					typeof(PurchaseRequest),
					typeof(StartupPing),
					typeof(PaymentRequest),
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
