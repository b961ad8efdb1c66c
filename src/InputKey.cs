namespace A
{
	/// <summary>
	/// Input keys: B faster, C slower and D reset of the debug clock; E and O the keys the
	/// full-screen pages answer; F the NEXT finish of a text entry.
	/// </summary>
	public enum InputKey
	{
		B, C, D, E, O, F
	}
}
