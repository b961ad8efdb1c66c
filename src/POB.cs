namespace A
{
	/// <summary>
	/// Outgoing message holding one product id.
	/// </summary>
	public sealed class POB : T, FOB
	{
		[R(1)]
		public string cac;

		public POB(string productId)
		{
			cac = productId;
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
