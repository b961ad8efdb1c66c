namespace A
{
	/// <summary>
	/// Makes model instances: CreateInstance places a new instance of a model definition in the world.
	/// </summary>
	public interface ModelFactory
	{
		ModelInstance CreateInstance(ModelDefinition model);
	}
}
