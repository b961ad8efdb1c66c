namespace A
{
	/// <summary>
	/// An asset bundle: library the library, GetModelFactory the model factory, CreateSource a material source for a MaterialDescription.
	/// </summary>
	public interface GameAssets
	{
		AssetLibrary library { get; }

		ModelFactory GetModelFactory();

		MaterialSource CreateSource(MaterialDescription material);
	}
}
