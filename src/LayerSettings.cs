namespace A
{
	/// <summary>
	/// Layer settings for IMeshService.CreateLayer: C is the perspective world layer.
	/// </summary>
	public enum LayerSettings
	{
		C
	}
}
