namespace A
{
	/// <summary>
	/// Handles one in-process request.
	/// </summary>
	public interface QC
	{
		void K(NC request, RC response);
	}
}
