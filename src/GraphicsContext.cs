namespace A
{
	/// <summary>
	/// A graphics context: GetModelFactory makes model instances, GetRenderer is the renderer.
	/// </summary>
	public interface GraphicsContext
	{
		ModelFactory GetModelFactory();

		IMeshService GetRenderer();
	}
}
