using System;
using A;

namespace A
{
	/// <summary>
	/// Debug control that steps the game clock speed.
	/// </summary>
	internal sealed class KBB
	{
		private const int NormalSpeedIndex = 3;

		private static float[] Speeds = new float[9]
		{
			0f,
			0.25f,
			0.5f,
			1f,
			2f,
			4f,
			8f,
			16f,
			32f
		};

		private GI _clock;

		private AE _fasterInput;

		private AE _slowerInput;

		private AE _resetInput;

		private int _speedIndex;

		public KBB(GI clock, CE input)
		{
			_clock = clock;
			_fasterInput = new AE(input, YD.B);
			_slowerInput = new AE(input, YD.C);
			_resetInput = new AE(input, YD.D);
			if(BX.anz)
			{
				// When BX.anz is set, the clock starts at the fastest speed, 32.
				_speedIndex = Speeds.Length - 1;
			}
			else
			{
				this.ResetSpeed();
			}
		}

		private void ResetSpeed()
		{
			_speedIndex = Array.IndexOf(Speeds, 1f);
		}

		public void B()
		{
			if(_fasterInput.A() == AE.ZD.B)
			{
				_speedIndex++;
			}
			else if(_slowerInput.A() == AE.ZD.B)
			{
				_speedIndex--;
			}
			else if(_resetInput.A() == AE.ZD.B)
			{
				this.ResetSpeed();
			}
			// The index is clamped to the range of Speeds, so repeated presses stop at 0 or 32.
			if(_speedIndex < 0)
			{
				_speedIndex = 0;
			}
			else if(_speedIndex >= Speeds.Length)
			{
				_speedIndex = Speeds.Length - 1;
			}
			_clock.B(Speeds[_speedIndex]);
		}
	}
}
