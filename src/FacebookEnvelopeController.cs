namespace A
{
	/// <summary>
	/// Controller of the cannot-play page's Facebook envelope (CannotPlayScreen.Page.envelopeController): PressEnvelope it was pressed.
	/// </summary>
	public interface FacebookEnvelopeController
	{
		void PressEnvelope();
	}
}
