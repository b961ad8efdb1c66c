namespace A
{
	/// <summary>
	/// Gets the player-display events GameplayState sends: OnFastBlinkOn fast blink on, OnFastBlinkOff fast blink off.
	/// </summary>
	public interface PlayerDisplayListener
	{
		void OnFastBlinkOn();

		void OnFastBlinkOff();
	}
}
