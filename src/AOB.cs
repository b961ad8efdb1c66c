namespace A
{
	/// <summary>
	/// Entry in the product list of BOB, holding one product id.
	/// </summary>
	public sealed class AOB : T
	{
		[R(1)]
		public string bzl;

		public AOB(string productId)
		{
			bzl = productId;
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
