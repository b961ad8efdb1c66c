namespace A
{
	/// <summary>
	/// Gets the player-display events QY sends: JD fast blink on, KD fast blink off.
	/// </summary>
	public interface PlayerDisplayListener
	{
		void OnFastBlinkOn();

		void OnFastBlinkOff();
	}
}
