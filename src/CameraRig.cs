namespace A
{
	/// <summary>
	/// A camera rig: NE attaches the gameplay state, OE sets the close and far targets, Z moves the
	/// camera each frame.
	/// </summary>
	public interface CameraRig
	{
		void SetGameplayState(GameplayState gameplayState);

		void SetTargets(Vec3 closeTarget, Vec3 farTarget);

		void MoveCamera(FrameClock time, CameraLayer camera);
	}
}
