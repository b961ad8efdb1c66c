namespace A
{
	/// <summary>
	/// Native report on whether the transaction check passed.
	/// </summary>
	public sealed class HOB : T, KOB
	{
		[R(1)]
		public bool bzy;

		public HOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
