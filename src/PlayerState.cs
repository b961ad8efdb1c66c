namespace A
{
	/// <summary>
	/// The player's state: raised, sway, blinking, and progress along the track.
	/// </summary>
	public sealed class PlayerState
	{
		public bool raised;

		public float sway;

		public bool blinking;

		private TrackProgress _progress = new TrackProgress();

		public bool IsRaised()
		{
			return raised;
		}

		public float GetSway()
		{
			return sway;
		}

		public bool IsBlinking()
		{
			return blinking;
		}

		public TrackProgress GetProgress()
		{
			return _progress;
		}
	}
}
