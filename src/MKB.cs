namespace A
{
	/// <summary>
	/// An asset bundle: buh the library, cjj the model factory, A a material source for a VF.
	/// </summary>
	public interface MKB
	{
		OKB buh { get; }

		J cjj();

		SF A(VF material);
	}
}
