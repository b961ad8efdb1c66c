namespace A
{
	/// <summary>
	/// Watches one key of an input source. CheckPress answers PressState.B once when the key goes down, PressState.A
	/// otherwise, so holding a key counts as one press.
	/// </summary>
	public sealed class KeyPressWatcher
	{
		public enum PressState
		{
			A, B
		}

		private readonly KeyInput input;

		private readonly InputKey key;

		private bool wasDown;

		public KeyPressWatcher(KeyInput input, InputKey key)
		{
			this.input = input;
			this.key = key;
		}

		public PressState CheckPress()
		{
			bool isDown = this.input.IsDown(this.key);
			bool pressed = isDown && !this.wasDown;
			this.wasDown = isDown;
			return pressed ? PressState.B : PressState.A;
		}
	}
}
