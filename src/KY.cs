namespace A
{
	/// <summary>
	/// The player's state: raised, sway, blinking, and progress along the track.
	/// </summary>
	public sealed class KY
	{
		public bool raised;

		public float sway;

		public bool blinking;

		private LY _progress = new LY();

		public bool cfo()
		{
			return raised;
		}

		public float cfp()
		{
			return sway;
		}

		public bool A()
		{
			return blinking;
		}

		public LY cfq()
		{
			return _progress;
		}
	}
}
