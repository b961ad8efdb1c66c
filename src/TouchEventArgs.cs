namespace A
{
	/// <summary>
	/// Args of a touch event (press or release) that the context raises on the touched element.
	/// </summary>
	public class TouchEventArgs : UiEventArgs
	{
		public TouchEventArgs(string name) : base(name)
		{
		}
	}
}
