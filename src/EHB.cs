namespace A
{
	/// <summary>
	/// The server's answer to a purchase confirmation: bpb true when the purchase is confirmed.
	/// </summary>
	public sealed class EHB : T
	{
		[R(1)]
		public bool bpb;

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
