namespace A
{
	/// <summary>
	/// Watches one key of an input source. A answers ZD.B once when the key goes down, ZD.A
	/// otherwise, so holding a key counts as one press.
	/// </summary>
	public sealed class AE
	{
		public enum ZD
		{
			A, B
		}

		private readonly CE input;

		private readonly YD key;

		private bool wasDown;

		public AE(CE input, YD key)
		{
			this.input = input;
			this.key = key;
		}

		public ZD A()
		{
			bool isDown = this.input.B(this.key);
			bool pressed = isDown && !this.wasDown;
			this.wasDown = isDown;
			return pressed ? ZD.B : ZD.A;
		}
	}
}
