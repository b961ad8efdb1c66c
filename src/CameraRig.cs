namespace A
{
	/// <summary>
	/// A camera rig: SetGameplayState attaches the gameplay state, SetTargets sets the close and far targets, MoveCamera moves the
	/// camera each frame.
	/// </summary>
	public interface CameraRig
	{
		void SetGameplayState(GameplayState gameplayState);

		void SetTargets(Vec3 closeTarget, Vec3 farTarget);

		void MoveCamera(FrameClock time, CameraLayer camera);
	}
}
