namespace A
{
	/// <summary>
	/// The engine the world view runs in: its graphics context (renderer and model factory).
	/// </summary>
	public interface K : LKB
	{
	}
}
