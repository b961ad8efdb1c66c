namespace A
{
	/// <summary>
	/// A model instance in the world: shown and enabled flags, placement, scale and texture
	/// variant.
	/// </summary>
	public interface PF
	{
		void MB(bool shown);

		bool NB();

		OF HB();

		void PB();

		void OB(bool enabled);

		void IB(OF placement);

		void QB(float scale);

		/// <summary>
		/// Swaps each texture whose name holds from for the one from textures named with to.
		/// </summary>
		void RB(string from, string to, MI textures);
	}
}
