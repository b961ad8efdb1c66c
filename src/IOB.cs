namespace A
{
	/// <summary>
	/// The nested payment object of COB; it carries no fields of its own.
	/// </summary>
	public sealed class IOB : T
	{
		public System.Type[][] A()
		{
			return new System.Type[1][];
		}
	}
}
