namespace A
{
	/// <summary>
	/// A mesh the renderer holds. Its transformation is applied before the transform it is
	/// submitted with; the setter is a plain method.
	/// </summary>
	public interface MeshHandle
	{
		void SetTransformation(Matrix transformation);
	}
}
