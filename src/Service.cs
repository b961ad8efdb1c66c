namespace A
{
	/// <summary>
	/// Marks a service that the registry hands out.
	/// </summary>
	public interface Service
	{
	}
}
