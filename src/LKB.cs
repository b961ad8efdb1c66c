namespace A
{
	/// <summary>
	/// A graphics context: C makes model instances, D is the renderer.
	/// </summary>
	public interface LKB
	{
		J C();

		IMeshService D();
	}
}
