namespace A
{
	/// <summary>
	/// Controller of the cannot-play page's Facebook envelope (MN.LN.agm): IG it was pressed.
	/// </summary>
	public interface FacebookEnvelopeController
	{
		void PressEnvelope();
	}
}
