using System;
using A;

namespace A
{
	/// <summary>
	/// Debug control that steps the game clock speed.
	/// </summary>
	internal sealed class DebugSpeedControl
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

		private DebugClock _clock;

		private KeyPressWatcher _fasterInput;

		private KeyPressWatcher _slowerInput;

		private KeyPressWatcher _resetInput;

		private int _speedIndex;

		public DebugSpeedControl(DebugClock clock, KeyInput input)
		{
			_clock = clock;
			_fasterInput = new KeyPressWatcher(input, InputKey.B);
			_slowerInput = new KeyPressWatcher(input, InputKey.C);
			_resetInput = new KeyPressWatcher(input, InputKey.D);
			if(DebugMode.enabled)
			{
				// When DebugMode.enabled is set, the clock starts at the fastest speed, 32.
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

		public void Poll()
		{
			if(_fasterInput.CheckPress() == KeyPressWatcher.PressState.B)
			{
				_speedIndex++;
			}
			else if(_slowerInput.CheckPress() == KeyPressWatcher.PressState.B)
			{
				_speedIndex--;
			}
			else if(_resetInput.CheckPress() == KeyPressWatcher.PressState.B)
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
			_clock.SetSpeed(Speeds[_speedIndex]);
		}
	}
}
