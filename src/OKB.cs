namespace A
{
	/// <summary>
	/// An asset library: NK a model by name, LK a texture by name, IK the textures that model
	/// variants swap in.
	/// </summary>
	public interface OKB
	{
		LG NK(string name);

		AJ LK(string name);

		MI IK();
	}
}
