namespace A
{
	/// <summary>
	/// Native request status and message. A status of ZNB.B is treated as failure.
	/// </summary>
	public sealed class GOB : T, KOB
	{
		[R(1)]
		public ZNB bzw;

		[R(2)]
		public string bzx;

		public GOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[3][];
		}
	}
}
