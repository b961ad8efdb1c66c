namespace A
{
	/// <summary>
	/// The engine the world view runs in: its graphics context (renderer and model factory), and
	/// GetUiRoot the root of its UI.
	/// </summary>
	public interface GameEngine : GraphicsContext
	{
		RootContext GetUiRoot();
	}
}
