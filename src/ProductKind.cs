namespace A
{
	/// <summary>
	/// Product kind: B an item of the platform store, C an item sold through the native plugin.
	/// </summary>
	public enum ProductKind
	{
		B, C
	}
}
