namespace A
{
	/// <summary>
	/// A tracker handed out by OH.RC.
	/// </summary>
	public interface NH
	{
	}
}
