namespace A
{
	/// <summary>
	/// A shot mode of the player display: Restart restarts it, Advance advances it, GetLocation is the location and GetRotation
	/// the rotation.
	/// </summary>
	public interface ShotMode
	{
		void Restart();

		void Advance(FrameClock time);

		Vec3 GetLocation();

		Vec3 GetRotation();
	}
}
