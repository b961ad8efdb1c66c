namespace A
{
	/// <summary>
	/// One native purchase result: product id, success flag, and a value passed on to the server.
	/// </summary>
	public sealed class EOB : T, KOB
	{
		[R(1)]
		public string bzt;

		[R(2)]
		public bool bzu;

		[R(3)]
		public long bzv;

		public EOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[4][];
		}
	}
}
