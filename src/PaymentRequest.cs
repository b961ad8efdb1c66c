namespace A
{
	/// <summary>
	/// Payment request holding a nested payment object, a long amount and two strings.
	/// </summary>
	public sealed class PaymentRequest : SerializableMessage, OutgoingMessage
	{
		[FieldTag(1)]
		public Payment payment;

		[FieldTag(2)]
		public long amount;

		[FieldTag(3)]
		public string bzr;

		[FieldTag(4)]
		public string B;

		public PaymentRequest(Payment payment, long amount, string first, string second)
		{
			this.payment = payment;
			this.amount = amount;
			this.bzr = first;
			this.B = second;
		}

		public System.Type[][] GetAllowedTypes()
		{
			// Five slots, covering tags 1 to 4 plus index 0.
			return new System.Type[5][];
		}
	}
}
