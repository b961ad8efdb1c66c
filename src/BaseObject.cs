namespace A
{
	/// <summary>
	/// Common base of the program's services and controllers.
	/// </summary>
	public abstract class BaseObject
	{
	}
}
