namespace A
{
	/// <summary>
	/// A model definition loaded from the asset library.
	/// </summary>
	public interface ModelDefinition
	{
	}
}
