namespace A
{
	/// <summary>
	/// Gets the gameplay events QY sends: YD a run starts, WD/XD the camera goes close/far, CE the
	/// zoom shot starts, UD the zoom changed.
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
