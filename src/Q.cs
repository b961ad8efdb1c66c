namespace A
{
	/// <summary>
	/// Serializer factory: A gives the writer, ccb the reader of the same binary format.
	/// </summary>
	public sealed class Q
	{
		public P A()
		{
			return new P();
		}

		public O ccb()
		{
			return new O();
		}
	}
}
