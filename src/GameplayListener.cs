namespace A
{
	/// <summary>
	/// Gets the gameplay events GameplayState sends: OnStart a run starts, OnCameraClose/OnCameraFar the camera goes close/far, OnZoomShot the
	/// zoom shot starts, OnZoomChanged the zoom changed.
	/// </summary>
	public interface GameplayListener
	{
		void OnStart();

		void OnCameraClose();

		void OnCameraFar();

		void OnZoomShot();

		void OnZoomChanged(float zoom);
	}
}
