namespace A
{
	/// <summary>
	/// A shot mode of the player display: A restarts it, B advances it, C is the location and D
	/// the rotation.
	/// </summary>
	public interface TAB
	{
		void A();

		void B(FI time);

		G C();

		G D();
	}
}
