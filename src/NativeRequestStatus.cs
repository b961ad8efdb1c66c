namespace A
{
	/// <summary>
	/// Status of a native request: A done, B failed.
	/// </summary>
	public enum NativeRequestStatus
	{
		A, B
	}
}
