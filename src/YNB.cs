namespace A
{
	/// <summary>
	/// Outgoing message carrying one setting string.
	/// </summary>
	public sealed class YNB : T, FOB
	{
		[R(1)]
		public string bzk;

		public YNB(string setting)
		{
			bzk = setting;
		}

		public System.Type[][] A()
		{
			return new System.Type[2][];
		}
	}
}
