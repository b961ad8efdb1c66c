namespace A
{
	/// <summary>
	/// An asset bundle: buh the library, cjj the model factory, A a material source for a VF.
	/// </summary>
	public interface GameAssets
	{
		AssetLibrary library { get; }

		ModelFactory GetModelFactory();

		MaterialSource CreateSource(MaterialDescription material);
	}
}
