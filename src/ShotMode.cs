namespace A
{
	/// <summary>
	/// A shot mode of the player display: A restarts it, B advances it, C is the location and D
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
