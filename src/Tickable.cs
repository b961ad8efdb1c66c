namespace A
{
	/// <summary>
	/// A per-frame time source that can be ticked.
	/// </summary>
	public interface Tickable
	{
		void Tick();
	}
}
