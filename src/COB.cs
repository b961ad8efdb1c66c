namespace A
{
	/// <summary>
	/// Payment request holding a nested payment object, a long amount and two strings.
	/// </summary>
	public sealed class COB : T, FOB
	{
		[R(1)]
		public IOB bzp;

		[R(2)]
		public long bzq;

		[R(3)]
		public string bzr;

		[R(4)]
		public string B;

		public COB(IOB payment, long amount, string first, string second)
		{
			this.bzp = payment;
			this.bzq = amount;
			this.bzr = first;
			this.B = second;
		}

		public System.Type[][] A()
		{
			// Five slots, covering tags 1 to 4 plus index 0.
			return new System.Type[5][];
		}
	}
}
