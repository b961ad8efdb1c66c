namespace A
{
	/// <summary>
	/// Outgoing message holding two strings.
	/// </summary>
	public sealed class OOB : T, FOB
	{
		[R(1)]
		public string cab;

		[R(2)]
		public string B;

		public OOB(string first, string second)
		{
			cab = first;
			this.B = second;
		}

		public System.Type[][] A()
		{
			return new System.Type[3][];
		}
	}
}
