namespace A
{
	/// <summary>
	/// Server callback: OD the server refused with a code, PD the request did not get through,
	/// FB the server's response.
	/// </summary>
	public interface EKB
	{
		void OD(int code, string message);

		void PD(string message);

		void FB(XJB response);
	}
}
