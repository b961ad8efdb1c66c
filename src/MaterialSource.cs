namespace A
{
	/// <summary>
	/// A material source the renderer built from a MaterialDescription, which meshes are drawn with.
	/// </summary>
	public interface MaterialSource
	{
	}
}
