namespace A
{
	/// <summary>
	/// Args of a touch event (press or release) that the context raises on the touched element.
	/// </summary>
	public class PK : NI
	{
		public PK(string name) : base(name)
		{
		}
	}
}
