namespace A
{
	/// <summary>
	/// Gets the gameplay events QY sends: YD a run starts, WD/XD the camera goes close/far, CE the
	/// zoom shot starts, UD the zoom changed.
	/// </summary>
	public interface OY
	{
		void YD();

		void WD();

		void XD();

		void CE();

		void UD(float zoom);
	}
}
