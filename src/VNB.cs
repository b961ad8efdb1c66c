namespace A
{
	/// <summary>
	/// A single string parameter stored in field 1, used inside WNB.
	/// </summary>
	public sealed class VNB : T
	{
		[R(1)]
		public string bzg;

		public VNB(string value)
		{
			this.bzg = value;
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
