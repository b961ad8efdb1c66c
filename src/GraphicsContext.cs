namespace A
{
	/// <summary>
	/// A graphics context: C makes model instances, D is the renderer.
	/// </summary>
	public interface GraphicsContext
	{
		ModelFactory GetModelFactory();

		IMeshService GetRenderer();
	}
}
