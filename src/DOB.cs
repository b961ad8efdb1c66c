namespace A
{
	/// <summary>
	/// Asks native code to buy the product with this id.
	/// </summary>
	public sealed class DOB : T, FOB
	{
		[R(1)]
		public string bzs;

		public DOB(string productId)
		{
			bzs = productId;
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
