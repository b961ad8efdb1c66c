namespace A
{
	/// <summary>
	/// Platform sender: hands one encoded message to the native side.
	/// </summary>
	public interface QNB
	{
		void N(string message);
	}
}
